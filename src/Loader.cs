using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public partial class Loader : MonoBehaviour {
	
	/// <summary>
	/// Every public field below is serialized by Unity and assigned in the Inspector. Renaming one
	/// drops its scene or prefab assignment unless FormerlySerializedAs is added, so rename with
	/// care.
	/// </summary>
	public AudioClip cowClip;
	public AudioClip pigClip;
	public AudioClip trexClip;
	public AudioClip kylethellamaClip;
	public AudioClip squirrelClip;
	public AudioClip robberClip;
	public AudioClip armyDudeClip;
	public AudioClip bulletShootClip;
	public AudioClip waterSplashSound;
	public AudioClip windowCrashSound;
	public AudioClip cavemanClip;
	public AudioClip mimeClip;		
	public AudioClip mountainManClip;
	public AudioClip yetiClip;
	public AudioClip ninjaClip;
	public AudioClip golferClip;
	public AudioClip chickenClip;
	public AudioClip cookClip;
	public AudioClip genghisClip;
	public AudioClip babyClip;
	public AudioClip footballerClip;
	public AudioClip unicornClip;
	public AudioClip alienClip;
	public AudioClip dogClip;
	public AudioClip luchadorClip;
	public AudioClip magicianClip;
	public AudioClip clownClip;
	public AudioClip creepyClownClip;
	public AudioClip botClip;
	public AudioClip ratClip;
	public AudioClip sheriffClip;
	public AudioClip constructionClip;
	public AudioClip detectiveClip;
	public AudioClip penguinClip;
	public AudioClip discoClip;
	public AudioClip wolfClip;
	public AudioClip yesManClip;
	public AudioClip wizardClip;
	public AudioClip samuraiClip;
	public AudioClip pingpongClip;
	public AudioClip elvisClip;
	public AudioClip hockeyClip;
	public AudioClip sheepClip;
	public AudioClip robinhoodClip;
	public AudioClip soccerClip;
	public AudioClip coyoteClip;
	public AudioClip judgeClip;
	public AudioClip dentistClip;
	public AudioClip basketballClip;
	public AudioClip eskimoClip;
	public AudioClip hipsterClip;
	public AudioClip tennisClip;
	public AudioClip plumberClip;
	public AudioClip godfatherClip;
	public AudioClip lumberjackClip;
	public AudioClip rockstarClip;
	public AudioClip pilotClip;
	public AudioClip stewartClip;
	public AudioClip policeClip;
	public AudioClip fireClip;
	public AudioClip vikingClip;
	public AudioClip mormonClip;
	public AudioClip hunterClip;
	public AudioClip grimClip;
	public AudioClip jackClip;
	public AudioClip queenClip;
	public AudioClip kingClip;
	public AudioClip lifeguardClip;
	public AudioClip ukuleleClip;
	public AudioClip fuggetaboutitClip;
	public AudioClip surferClip;
	public AudioClip jawsClip;
	public AudioClip couchClip;
	public AudioClip oldWomanClip;
	public AudioClip armchairClip;
	public AudioClip ladyWithRollingPinSound;
	public AudioClip sasquatch1Sound;


	
	/// <summary>
	/// This is a single AudioSource reference; the clips above are assets, not sources.
	/// </summary>
	public AudioSource playerAudio;
	
	//this is where the player's prefab will be loaded as a child of this place holder
	public GameObject pin1Placeholder;
	/// <summary>
	/// There are three pin slots, pin1 to pin3. They match the three private pin instances and the
	/// three death-scene pins further down, so adding a pin means adding to all three groups.
	/// </summary>
	public GameObject pin2Placeholder;
	public GameObject pin3Placeholder;


	//this is where the unicycle's prefab will be loaded as a child of this place holder 
	public GameObject uni1Placeholder;
	/// <summary>
	/// There are eight unicycle slots. The count matches the eight character placeholders, the
	/// eight uniPrefab fields, the eight treadmill prefabs and the eight private selection and
	/// instance fields, so all of these grow together.
	/// </summary>
	public GameObject uni2Placeholder;
	public GameObject uni3Placeholder;
	public GameObject uni4Placeholder;
	public GameObject uni5Placeholder;
	public GameObject uni6Placeholder;
	public GameObject uni7Placeholder;
	public GameObject uni8Placeholder;

	

	/// <summary>
	/// Each uniPrefabN is meant for the placeholder with the same number.
	/// </summary>
	public GameObject uniPrefab1;
	public GameObject uniPrefab2;
	public GameObject uniPrefab3;
	public GameObject uniPrefab4;
	public GameObject uniPrefab5;
	public GameObject uniPrefab6;
	public GameObject uniPrefab7;
	public GameObject uniPrefab8;

	//pins 1
	public GameObject bowlingPinPrefab;

	//coins 2
	public GameObject coinForJugglingPrefab;

	//samurai 3
	public GameObject saiSwordPrefab;

	//jack 4
	public GameObject sawPrefab;

	//lumberjack 5
	public GameObject axePrefab;

	//robber 6
	public GameObject moneybagPrefab;

	//manager 7
	public GameObject tabletPrefab;

	//squirrel 8
	public GameObject acornPrefab;

	//limey 9
	public GameObject scissorsPrefab;

	//army dude 10
	public GameObject armyGunPrefab;

	//caveman 11
	public GameObject cavemanClubPrefab;

	//mime 12
	public GameObject mimeJugglingObjectPrefab;

	//mountain man 13
	public GameObject beaverHatPrefab;

	//yeti 14
	public GameObject snowConePrefab;

	//golfer 15
	public GameObject golfClubPrefab;

	//chicken 16
	public GameObject eggPrefab;

	//cook 17
	public GameObject panPrefab;

	//genghis khan 18
	public GameObject baseballBatPrefab;

	//baby 19
	public GameObject bottlePrefab;

	//footballer 20
	public GameObject footballPrefab;

	//unicorn 21
	public GameObject rainbowPrefab;

	//alien 22
	public GameObject alienGunPrefab;

	//dog 23
	public GameObject bonePrefab;

	//luchador 24
	public GameObject tacoPrefab;

	//magician 25
	public GameObject rabbitPrefab;

	//clown 26
	public GameObject redBallPrefab;

	//creepy clown 27
	public GameObject lightSwordPrefab;

	//bot 28
	public GameObject cheesePrefab;

	//sheriff 29
	public GameObject pistolPrefab;

	//construction worker 30
	public GameObject hammerPrefab;

	//detective 31
	public GameObject magnifyingGlassPrefab;

	//penguin 32
	public GameObject fishPrefab;

	//disco 33
	public GameObject discoBallPrefab;

	//wolf 34
	public GameObject drumstickPrefab;

	//yesman 35
	public GameObject wandPrefab;

	//wizard 36
	public GameObject samuraiSwordPrefab;

	//ping pong 37
	public GameObject pingpongPaddlePrefab;

	//elvis 38
	public GameObject microphonePrefab;

	//hockey 39
	public GameObject hockeyStickPrefab;

	//sheep 40
	public GameObject scissorsSheepPrefab;

	//robin hood 41
	public GameObject arrowPrefab;

	//soccer 42
	public GameObject soccerBallPrefab;

	//coyote 43
	public GameObject catPrefab;

	//judge 44
	public GameObject gavelPrefab;

	//dentist 45
	public GameObject toothbrushPrefab;

	//basketball 46
	public GameObject basketballPrefab;

	//eskimo 47
	public GameObject snowBallPrefab;

	//hiester 48
	public GameObject hipsterCoffeePrefab;

	//tennis 49
	public GameObject tennisRacketPrefab;

	//plumber 50
	public GameObject plungerPrefab;

	//godfather 51
	public GameObject godfatherGunPrefab;

	//viking weapons 6
	public GameObject chainsawPrefab;
	/// <summary>
	/// These prop prefabs carry no number comment, unlike the numbered list above, so their order
	/// here says nothing about character order.
	/// </summary>
	public GameObject guitarPrefab;
	public GameObject airplanePrefab;
	public GameObject wineGlassPrefab;
	public GameObject nightstickPrefab;
	public GameObject fireExtinguisherPrefab;
	public GameObject vikingAxePrefab;
	public GameObject bluebookPrefab;
	public GameObject hunterGunPrefab;
	public GameObject cameraPrefab;
	public GameObject scythePrefab;
	public GameObject scepterPrefab;
	public GameObject scepterQueenPrefab;
	public GameObject kingSwordPrefab;
	public GameObject lifeguardFloatPrefab;
	public GameObject ukulelePrefab;
	public GameObject dumbbellPrefab;
	public GameObject trophyPrefab;
	public GameObject legPrefab;
	public GameObject beerCanPrefab;
	public GameObject flowerPrefab;
	public GameObject bighandPrefab;





	//these are the objects instantiated as children of the bullet place holders
	public GameObject bullet0PH;
	/// <summary>
	/// There are twenty-four bullet placeholders, 0 to 23. Any code that indexes them by counter
	/// has to stay below this count.
	/// </summary>
	public GameObject bullet1PH;
	public GameObject bullet2PH;
	public GameObject bullet3PH;
	public GameObject bullet4PH;
	public GameObject bullet5PH;
	public GameObject bullet6PH;
	public GameObject bullet7PH;
	public GameObject bullet8PH;
	public GameObject bullet9PH;
	public GameObject bullet10PH;
	public GameObject bullet11PH;
	public GameObject bullet12PH;
	public GameObject bullet13PH;
	public GameObject bullet14PH;
	public GameObject bullet15PH;
	public GameObject bullet16PH;
	public GameObject bullet17PH;
	public GameObject bullet18PH;
	public GameObject bullet19PH;
	public GameObject bullet20PH;
	public GameObject bullet21PH;
	public GameObject bullet22PH;
	public GameObject bullet23PH;

	/// <summary>
	/// coinPrefab is the collectible on the road. It is a different prefab from
	/// coinForJugglingPrefab, which is thrown as a prop.
	/// </summary>
	public GameObject coinPrefab;

	public GameObject coinStarPrefab;

	/// <summary>
	/// This is typed as SpriteRenderer rather than GameObject, so Instantiate returns the renderer
	/// directly and its sprite can be swapped, for example to starYellow, without a GetComponent
	/// lookup.
	/// </summary>
	public SpriteRenderer starSpritePrefab;
	
	/// <summary>
	/// These are Textures, not Materials, despite the names. They are meant to be set on a
	/// renderer's material texture, not to replace the material.
	/// </summary>
	public Texture jumpRampNewHighScoreMaterial;	
	public Texture jumpRampOriginalMaterial;	
	public Sprite starYellow;




	



	//this is the prefab for the particle effect that appears when you hit the car's window
	public ParticleSystem windowCrashLightBluePrefab;
	/// <summary>
	/// These are typed as ParticleSystem so an instantiated copy can be played without looking up
	/// the component.
	/// </summary>
	public ParticleSystem windowCrashDarkPrefab;

	//default characters
	public GameObject charPlaceholder1;
	/// <summary>
	/// Each of the eight character placeholders receives the matching numbered variant of whichever
	/// character prefab group is selected below.
	/// </summary>
	public GameObject charPlaceholder2;
	public GameObject charPlaceholder3;
	public GameObject charPlaceholder4;
	public GameObject charPlaceholder5;
	public GameObject charPlaceholder6;
	public GameObject charPlaceholder7;
	public GameObject charPlaceholder8;

	//these are the prefabs for all the characters. these are instantiated as a child of the character place holder game object. each place holder correpsponds to a speciifc char prefab
	public GameObject Cow1Prefab;
	/// <summary>
	/// Every character has exactly eight prefab variants, 1 to 8, one per placeholder. A new
	/// character needs all eight assigned, or the matching slot has nothing to instantiate.
	/// </summary>
	public GameObject Cow2Prefab;
	public GameObject Cow3Prefab;
	public GameObject Cow4Prefab;
	public GameObject Cow5Prefab;
	public GameObject Cow6Prefab;
	public GameObject Cow7Prefab;
	public GameObject Cow8Prefab;

	public GameObject pig1Prefab;
	public GameObject pig2Prefab;
	public GameObject pig3Prefab;
	public GameObject pig4Prefab;
	public GameObject pig5Prefab;
	public GameObject pig6Prefab;
	public GameObject pig7Prefab;
	public GameObject pig8Prefab;

	public GameObject trex1Prefab;	
	public GameObject trex2Prefab;
	public GameObject trex3Prefab;
	public GameObject trex4Prefab;
	public GameObject trex5Prefab;
	public GameObject trex6Prefab;
	public GameObject trex7Prefab;
	public GameObject trex8Prefab;

	public GameObject kylethellama1Prefab;
	public GameObject kylethellama2Prefab;
	public GameObject kylethellama3Prefab;
	public GameObject kylethellama4Prefab;
	public GameObject kylethellama5Prefab;
	public GameObject kylethellama6Prefab;
	public GameObject kylethellama7Prefab;
	public GameObject kylethellama8Prefab;

	public GameObject squirrel1Prefab;
	public GameObject squirrel2Prefab;
	public GameObject squirrel3Prefab;
	public GameObject squirrel4Prefab;
	public GameObject squirrel5Prefab;
	public GameObject squirrel6Prefab;
	public GameObject squirrel7Prefab;
	public GameObject squirrel8Prefab;

	public GameObject robber1Prefab;
	public GameObject robber2Prefab;
	public GameObject robber3Prefab;
	public GameObject robber4Prefab;
	public GameObject robber5Prefab;
	public GameObject robber6Prefab;
	public GameObject robber7Prefab;
	public GameObject robber8Prefab;

	public GameObject armyDude1Prefab;
	public GameObject armyDude2Prefab;
	public GameObject armyDude3Prefab;
	public GameObject armyDude4Prefab;
	public GameObject armyDude5Prefab;
	public GameObject armyDude6Prefab;
	public GameObject armyDude7Prefab;
	public GameObject armyDude8Prefab;

	public GameObject caveman1Prefab;
	public GameObject caveman2Prefab;
	public GameObject caveman3Prefab;
	public GameObject caveman4Prefab;
	public GameObject caveman5Prefab;
	public GameObject caveman6Prefab;
	public GameObject caveman7Prefab;
	public GameObject caveman8Prefab;

	public GameObject mimePrefab1;
	public GameObject mimePrefab2;
	public GameObject mimePrefab3;
	public GameObject mimePrefab4;
	public GameObject mimePrefab5;
	public GameObject mimePrefab6;
	public GameObject mimePrefab7;
	public GameObject mimePrefab8;

	public GameObject mountainManPrefab1;
	public GameObject mountainManPrefab2;
	public GameObject mountainManPrefab3;
	public GameObject mountainManPrefab4;
	public GameObject mountainManPrefab5;
	public GameObject mountainManPrefab6;
	public GameObject mountainManPrefab7;
	public GameObject mountainManPrefab8;

	public GameObject yetiPrefab1;
	public GameObject yetiPrefab2;
	public GameObject yetiPrefab3;
	public GameObject yetiPrefab4;
	public GameObject yetiPrefab5;
	public GameObject yetiPrefab6;
	public GameObject yetiPrefab7;
	public GameObject yetiPrefab8;

	public GameObject ninjaPrefab1;
	public GameObject ninjaPrefab2;
	public GameObject ninjaPrefab3;
	public GameObject ninjaPrefab4;
	public GameObject ninjaPrefab5;
	public GameObject ninjaPrefab6;
	public GameObject ninjaPrefab7;
	public GameObject ninjaPrefab8;

	public GameObject golferPrefab1;
	public GameObject golferPrefab2;
	public GameObject golferPrefab3;
	public GameObject golferPrefab4;
	public GameObject golferPrefab5;
	public GameObject golferPrefab6;
	public GameObject golferPrefab7;
	public GameObject golferPrefab8;

	public GameObject chickenPrefab1;
	public GameObject chickenPrefab2;
	public GameObject chickenPrefab3;
	public GameObject chickenPrefab4;
	public GameObject chickenPrefab5;
	public GameObject chickenPrefab6;
	public GameObject chickenPrefab7;
	public GameObject chickenPrefab8;

	public GameObject cookPrefab1;
	public GameObject cookPrefab2;
	public GameObject cookPrefab3;
	public GameObject cookPrefab4;
	public GameObject cookPrefab5;
	public GameObject cookPrefab6;
	public GameObject cookPrefab7;
	public GameObject cookPrefab8;

	public GameObject genghisPrefab1;
	public GameObject genghisPrefab2;
	public GameObject genghisPrefab3;
	public GameObject genghisPrefab4;
	public GameObject genghisPrefab5;
	public GameObject genghisPrefab6;
	public GameObject genghisPrefab7;
	public GameObject genghisPrefab8;

	public GameObject babyPrefab1;
	public GameObject babyPrefab2;
	public GameObject babyPrefab3;
	public GameObject babyPrefab4;
	public GameObject babyPrefab5;
	public GameObject babyPrefab6;
	public GameObject babyPrefab7;
	public GameObject babyPrefab8;

	public GameObject footballerPrefab1;
	public GameObject footballerPrefab2;
	public GameObject footballerPrefab3;
	public GameObject footballerPrefab4;
	public GameObject footballerPrefab5;
	public GameObject footballerPrefab6;
	public GameObject footballerPrefab7;
	public GameObject footballerPrefab8;

	public GameObject unicornPrefab1;
	public GameObject unicornPrefab2;
	public GameObject unicornPrefab3;
	public GameObject unicornPrefab4;
	public GameObject unicornPrefab5;
	public GameObject unicornPrefab6;
	public GameObject unicornPrefab7;
	public GameObject unicornPrefab8;

	public GameObject alienPrefab1;
	public GameObject alienPrefab2;
	public GameObject alienPrefab3;
	public GameObject alienPrefab4;
	public GameObject alienPrefab5;
	public GameObject alienPrefab6;
	public GameObject alienPrefab7;
	public GameObject alienPrefab8;

	public GameObject dogPrefab1;
	public GameObject dogPrefab2;
	public GameObject dogPrefab3;
	public GameObject dogPrefab4;
	public GameObject dogPrefab5;
	public GameObject dogPrefab6;
	public GameObject dogPrefab7;
	public GameObject dogPrefab8;

	public GameObject luchadorPrefab1;
	public GameObject luchadorPrefab2;
	public GameObject luchadorPrefab3;
	public GameObject luchadorPrefab4;
	public GameObject luchadorPrefab5;
	public GameObject luchadorPrefab6;
	public GameObject luchadorPrefab7;
	public GameObject luchadorPrefab8;

	public GameObject magicianPrefab1;
	public GameObject magicianPrefab2;
	public GameObject magicianPrefab3;
	public GameObject magicianPrefab4;
	public GameObject magicianPrefab5;
	public GameObject magicianPrefab6;
	public GameObject magicianPrefab7;
	public GameObject magicianPrefab8;

	public GameObject clownPrefab1;
	public GameObject clownPrefab2;
	public GameObject clownPrefab3;
	public GameObject clownPrefab4;
	public GameObject clownPrefab5;
	public GameObject clownPrefab6;
	public GameObject clownPrefab7;
	public GameObject clownPrefab8;

	public GameObject creepyClownPrefab1;
	public GameObject creepyClownPrefab2;
	public GameObject creepyClownPrefab3;
	public GameObject creepyClownPrefab4;
	public GameObject creepyClownPrefab5;
	public GameObject creepyClownPrefab6;
	public GameObject creepyClownPrefab7;
	public GameObject creepyClownPrefab8;

	public GameObject botPrefab1;
	public GameObject botPrefab2;
	public GameObject botPrefab3;
	public GameObject botPrefab4;
	public GameObject botPrefab5;
	public GameObject botPrefab6;
	public GameObject botPrefab7;
	public GameObject botPrefab8;

	public GameObject ratPrefab1;
	public GameObject ratPrefab2;
	public GameObject ratPrefab3;
	public GameObject ratPrefab4;
	public GameObject ratPrefab5;
	public GameObject ratPrefab6;
	public GameObject ratPrefab7;
	public GameObject ratPrefab8;

	public GameObject sheriffPrefab1;
	public GameObject sheriffPrefab2;
	public GameObject sheriffPrefab3;
	public GameObject sheriffPrefab4;
	public GameObject sheriffPrefab5;
	public GameObject sheriffPrefab6;
	public GameObject sheriffPrefab7;
	public GameObject sheriffPrefab8;

	public GameObject constructionPrefab1;
	public GameObject constructionPrefab2;
	public GameObject constructionPrefab3;
	public GameObject constructionPrefab4;
	public GameObject constructionPrefab5;
	public GameObject constructionPrefab6;
	public GameObject constructionPrefab7;
	public GameObject constructionPrefab8;

	public GameObject detectivePrefab1;
	public GameObject detectivePrefab2;
	public GameObject detectivePrefab3;
	public GameObject detectivePrefab4;
	public GameObject detectivePrefab5;
	public GameObject detectivePrefab6;
	public GameObject detectivePrefab7;
	public GameObject detectivePrefab8;

	public GameObject penguinPrefab1;
	public GameObject penguinPrefab2;
	public GameObject penguinPrefab3;
	public GameObject penguinPrefab4;
	public GameObject penguinPrefab5;
	public GameObject penguinPrefab6;
	public GameObject penguinPrefab7;
	public GameObject penguinPrefab8;

	public GameObject discoPrefab1;
	public GameObject discoPrefab2;
	public GameObject discoPrefab3;
	public GameObject discoPrefab4;
	public GameObject discoPrefab5;
	public GameObject discoPrefab6;
	public GameObject discoPrefab7;
	public GameObject discoPrefab8;

	public GameObject wolfPrefab1;
	public GameObject wolfPrefab2;
	public GameObject wolfPrefab3;
	public GameObject wolfPrefab4;
	public GameObject wolfPrefab5;
	public GameObject wolfPrefab6;
	public GameObject wolfPrefab7;
	public GameObject wolfPrefab8;

	public GameObject yesmanPrefab1;
	public GameObject yesmanPrefab2;
	public GameObject yesmanPrefab3;
	public GameObject yesmanPrefab4;
	public GameObject yesmanPrefab5;
	public GameObject yesmanPrefab6;
	public GameObject yesmanPrefab7;
	public GameObject yesmanPrefab8;

	public GameObject wizardPrefab1;
	public GameObject wizardPrefab2;
	public GameObject wizardPrefab3;
	public GameObject wizardPrefab4;
	public GameObject wizardPrefab5;
	public GameObject wizardPrefab6;
	public GameObject wizardPrefab7;
	public GameObject wizardPrefab8;

	public GameObject samuraiPrefab1;
	public GameObject samuraiPrefab2;
	public GameObject samuraiPrefab3;
	public GameObject samuraiPrefab4;
	public GameObject samuraiPrefab5;
	public GameObject samuraiPrefab6;
	public GameObject samuraiPrefab7;
	public GameObject samuraiPrefab8;

	public GameObject pingpongPrefab1;
	public GameObject pingpongPrefab2;
	public GameObject pingpongPrefab3;
	public GameObject pingpongPrefab4;
	public GameObject pingpongPrefab5;
	public GameObject pingpongPrefab6;
	public GameObject pingpongPrefab7;
	public GameObject pingpongPrefab8;

	public GameObject elvisPrefab1;
	public GameObject elvisPrefab2;
	public GameObject elvisPrefab3;
	public GameObject elvisPrefab4;
	public GameObject elvisPrefab5;
	public GameObject elvisPrefab6;
	public GameObject elvisPrefab7;
	public GameObject elvisPrefab8;

	public GameObject hockeyPrefab1;
	public GameObject hockeyPrefab2;
	public GameObject hockeyPrefab3;
	public GameObject hockeyPrefab4;
	public GameObject hockeyPrefab5;
	public GameObject hockeyPrefab6;
	public GameObject hockeyPrefab7;
	public GameObject hockeyPrefab8;

	public GameObject sheepPrefab1;
	public GameObject sheepPrefab2;
	public GameObject sheepPrefab3;
	public GameObject sheepPrefab4;
	public GameObject sheepPrefab5;
	public GameObject sheepPrefab6;
	public GameObject sheepPrefab7;
	public GameObject sheepPrefab8;

	public GameObject robinhoodPrefab1;
	public GameObject robinhoodPrefab2;
	public GameObject robinhoodPrefab3;
	public GameObject robinhoodPrefab4;
	public GameObject robinhoodPrefab5;
	public GameObject robinhoodPrefab6;
	public GameObject robinhoodPrefab7;
	public GameObject robinhoodPrefab8;

	public GameObject soccerPrefab1;
	public GameObject soccerPrefab2;
	public GameObject soccerPrefab3;
	public GameObject soccerPrefab4;
	public GameObject soccerPrefab5;
	public GameObject soccerPrefab6;
	public GameObject soccerPrefab7;
	public GameObject soccerPrefab8;

	public GameObject coyotePrefab1;
	public GameObject coyotePrefab2;
	public GameObject coyotePrefab3;
	public GameObject coyotePrefab4;
	public GameObject coyotePrefab5;
	public GameObject coyotePrefab6;
	public GameObject coyotePrefab7;
	public GameObject coyotePrefab8;

	public GameObject judgePrefab1;
	public GameObject judgePrefab2;
	public GameObject judgePrefab3;
	public GameObject judgePrefab4;
	public GameObject judgePrefab5;
	public GameObject judgePrefab6;
	public GameObject judgePrefab7;
	public GameObject judgePrefab8;

	public GameObject dentistPrefab1;
	public GameObject dentistPrefab2;
	public GameObject dentistPrefab3;
	public GameObject dentistPrefab4;
	public GameObject dentistPrefab5;
	public GameObject dentistPrefab6;
	public GameObject dentistPrefab7;
	public GameObject dentistPrefab8;


	public GameObject basketballPrefab1;
	public GameObject basketballPrefab2;
	public GameObject basketballPrefab3;
	public GameObject basketballPrefab4;
	public GameObject basketballPrefab5;
	public GameObject basketballPrefab6;
	public GameObject basketballPrefab7;
	public GameObject basketballPrefab8;

	public GameObject eskimoPrefab1;
	public GameObject eskimoPrefab2;
	public GameObject eskimoPrefab3;
	public GameObject eskimoPrefab4;
	public GameObject eskimoPrefab5;
	public GameObject eskimoPrefab6;
	public GameObject eskimoPrefab7;
	public GameObject eskimoPrefab8;

	public GameObject hipsterPrefab1;
	public GameObject hipsterPrefab2;
	public GameObject hipsterPrefab3;
	public GameObject hipsterPrefab4;
	public GameObject hipsterPrefab5;
	public GameObject hipsterPrefab6;
	public GameObject hipsterPrefab7;
	public GameObject hipsterPrefab8;

	public GameObject tennisPrefab1;
	public GameObject tennisPrefab2;
	public GameObject tennisPrefab3;
	public GameObject tennisPrefab4;
	public GameObject tennisPrefab5;
	public GameObject tennisPrefab6;
	public GameObject tennisPrefab7;
	public GameObject tennisPrefab8;

	public GameObject plumberPrefab1;
	public GameObject plumberPrefab2;
	public GameObject plumberPrefab3;
	public GameObject plumberPrefab4;
	public GameObject plumberPrefab5;
	public GameObject plumberPrefab6;
	public GameObject plumberPrefab7;
	public GameObject plumberPrefab8;

	public GameObject godfatherPrefab1;
	public GameObject godfatherPrefab2;
	public GameObject godfatherPrefab3;
	public GameObject godfatherPrefab4;
	public GameObject godfatherPrefab5;
	public GameObject godfatherPrefab6;
	public GameObject godfatherPrefab7;
	public GameObject godfatherPrefab8;

	public GameObject lumberjackPrefab1;
	public GameObject lumberjackPrefab2;
	public GameObject lumberjackPrefab3;
	public GameObject lumberjackPrefab4;
	public GameObject lumberjackPrefab5;
	public GameObject lumberjackPrefab6;
	public GameObject lumberjackPrefab7;
	public GameObject lumberjackPrefab8;

	public GameObject rockstarPrefab1;
	public GameObject rockstarPrefab2;
	public GameObject rockstarPrefab3;
	public GameObject rockstarPrefab4;
	public GameObject rockstarPrefab5;
	public GameObject rockstarPrefab6;
	public GameObject rockstarPrefab7;
	public GameObject rockstarPrefab8;

	public GameObject pilotPrefab1;
	public GameObject pilotPrefab2;
	public GameObject pilotPrefab3;
	public GameObject pilotPrefab4;
	public GameObject pilotPrefab5;
	public GameObject pilotPrefab6;
	public GameObject pilotPrefab7;
	public GameObject pilotPrefab8;

	public GameObject stewartPrefab1;
	public GameObject stewartPrefab2;
	public GameObject stewartPrefab3;
	public GameObject stewartPrefab4;
	public GameObject stewartPrefab5;
	public GameObject stewartPrefab6;
	public GameObject stewartPrefab7;
	public GameObject stewartPrefab8;

	public GameObject policePrefab1;
	public GameObject policePrefab2;
	public GameObject policePrefab3;
	public GameObject policePrefab4;
	public GameObject policePrefab5;
	public GameObject policePrefab6;
	public GameObject policePrefab7;
	public GameObject policePrefab8;

	public GameObject firePrefab1;
	public GameObject firePrefab2;
	public GameObject firePrefab3;
	public GameObject firePrefab4;
	public GameObject firePrefab5;
	public GameObject firePrefab6;
	public GameObject firePrefab7;
	public GameObject firePrefab8;

	public GameObject vikingPrefab1;
	public GameObject vikingPrefab2;
	public GameObject vikingPrefab3;
	public GameObject vikingPrefab4;
	public GameObject vikingPrefab5;
	public GameObject vikingPrefab6;
	public GameObject vikingPrefab7;
	public GameObject vikingPrefab8;

	public GameObject mormonPrefab1;
	public GameObject mormonPrefab2;
	public GameObject mormonPrefab3;
	public GameObject mormonPrefab4;
	public GameObject mormonPrefab5;
	public GameObject mormonPrefab6;
	public GameObject mormonPrefab7;
	public GameObject mormonPrefab8;

	public GameObject hunterPrefab1;
	public GameObject hunterPrefab2;
	public GameObject hunterPrefab3;
	public GameObject hunterPrefab4;
	public GameObject hunterPrefab5;
	public GameObject hunterPrefab6;
	public GameObject hunterPrefab7;
	public GameObject hunterPrefab8;

	public GameObject sasqPrefab1;
	public GameObject sasqPrefab2;
	public GameObject sasqPrefab3;
	public GameObject sasqPrefab4;
	public GameObject sasqPrefab5;
	public GameObject sasqPrefab6;
	public GameObject sasqPrefab7;
	public GameObject sasqPrefab8;

	public GameObject grimPrefab1;
	public GameObject grimPrefab2;
	public GameObject grimPrefab3;
	public GameObject grimPrefab4;
	public GameObject grimPrefab5;
	public GameObject grimPrefab6;
	public GameObject grimPrefab7;
	public GameObject grimPrefab8;

	public GameObject jackPrefab1;
	public GameObject jackPrefab2;
	public GameObject jackPrefab3;
	public GameObject jackPrefab4;
	public GameObject jackPrefab5;
	public GameObject jackPrefab6;
	public GameObject jackPrefab7;
	public GameObject jackPrefab8;

	public GameObject queenPrefab1;
	public GameObject queenPrefab2;
	public GameObject queenPrefab3;
	public GameObject queenPrefab4;
	public GameObject queenPrefab5;
	public GameObject queenPrefab6;
	public GameObject queenPrefab7;
	public GameObject queenPrefab8;

	public GameObject kingPrefab1;
	public GameObject kingPrefab2;
	public GameObject kingPrefab3;
	public GameObject kingPrefab4;
	public GameObject kingPrefab5;
	public GameObject kingPrefab6;
	public GameObject kingPrefab7;
	public GameObject kingPrefab8;

	public GameObject lifeguardPrefab1;
	public GameObject lifeguardPrefab2;
	public GameObject lifeguardPrefab3;
	public GameObject lifeguardPrefab4;
	public GameObject lifeguardPrefab5;
	public GameObject lifeguardPrefab6;
	public GameObject lifeguardPrefab7;
	public GameObject lifeguardPrefab8;

	public GameObject konaPrefab1;
	public GameObject konaPrefab2;
	public GameObject konaPrefab3;
	public GameObject konaPrefab4;
	public GameObject konaPrefab5;
	public GameObject konaPrefab6;
	public GameObject konaPrefab7;
	public GameObject konaPrefab8;

	public GameObject musclesPrefab1;
	public GameObject musclesPrefab2;
	public GameObject musclesPrefab3;
	public GameObject musclesPrefab4;
	public GameObject musclesPrefab5;
	public GameObject musclesPrefab6;
	public GameObject musclesPrefab7;
	public GameObject musclesPrefab8;

	public GameObject surferPrefab1;
	public GameObject surferPrefab2;
	public GameObject surferPrefab3;
	public GameObject surferPrefab4;
	public GameObject surferPrefab5;
	public GameObject surferPrefab6;
	public GameObject surferPrefab7;
	public GameObject surferPrefab8;

	public GameObject sharksuitPrefab1;
	public GameObject sharksuitPrefab2;
	public GameObject sharksuitPrefab3;
	public GameObject sharksuitPrefab4;
	public GameObject sharksuitPrefab5;
	public GameObject sharksuitPrefab6;
	public GameObject sharksuitPrefab7;
	public GameObject sharksuitPrefab8;



	public GameObject couchPrefab1;
	public GameObject couchPrefab2;
	public GameObject couchPrefab3;
	public GameObject couchPrefab4;
	public GameObject couchPrefab5;
	public GameObject couchPrefab6;
	public GameObject couchPrefab7;
	public GameObject couchPrefab8;

	public GameObject flickPrefab1;
	public GameObject flickPrefab2;
	public GameObject flickPrefab3;
	public GameObject flickPrefab4;
	public GameObject flickPrefab5;
	public GameObject flickPrefab6;
	public GameObject flickPrefab7;
	public GameObject flickPrefab8;



	public GameObject armchairPrefab1;
	public GameObject armchairPrefab2;
	public GameObject armchairPrefab3;
	public GameObject armchairPrefab4;
	public GameObject armchairPrefab5;
	public GameObject armchairPrefab6;
	public GameObject armchairPrefab7;
	public GameObject armchairPrefab8;




	//this is is the place holder for the combined road even though there are three of them because all three of them visually are identical and therefore will never appear as different objects (for now. if/when we add billboards, they will each appear consecutively as a differet object, but we'll take care of that all in code when we instantiate for each of the three roads in GetFloorZPosition():floor in loader.cs
	public GameObject startinglineMinus5CenterPH;
	/// <summary>
	/// The road segment offsets are -5, -2, 1, and then every 3 up to +22, giving ten segments. The
	/// building placeholders and the private instances repeat the same offsets, so a new segment
	/// has to be added to all three groups.
	/// </summary>
	public GameObject startinglineMinus2CenterPH;
	public GameObject startingLine1CenterPH;
	public GameObject startinglinePlus4CenterPH;
	public GameObject startinglinePlus7CenterPH;
	public GameObject startinglinePlus10CenterPH;
	public GameObject startinglinePlus13CenterPH;
	public GameObject startinglinePlus16CenterPH;
	public GameObject startinglinePlus19CenterPH;
	public GameObject startinglinePlus22CenterPH;

	/// <summary>
	/// The water segment sits at +33, past the last road segment at +22.
	/// </summary>
	public GameObject startinglinePlus33WaterPH;
	
	//jump ramp 1 will always be the one on the left side and jump ramp two will always be the one on the right side
	public GameObject jumpRamp1PH;
	public GameObject jumpRamp2PH;

	/// <summary>
	/// The reverse ramps are separate placeholders from the left and right ramps above. The lane
	/// comments further down record which lane slot spawns each one.
	/// </summary>
	public GameObject jumpRampReverse1PH;
	public GameObject jumpRampReverse2PH;
	
	/// <summary>
	/// There are three extra ramps, 0 to 2, cycled through jumpRampMoreArrayCounter.
	/// </summary>
	public GameObject jumpRampMore0PH;
	public GameObject jumpRampMore1PH;
	public GameObject jumpRampMore2PH;
	
	
	//this is is the place holder for the water roads
	public GameObject airplanePH;
	
	//lane0WO1 = lane 0 moving object 1 place holder, lane 0 moving object 2 place holder, etc. lane 0 could just be one moving object. it can also hold more at various speeds. there could also me multiple lanes. we currentlu have 6 lanes
	//a moving object is different than a left or right side object in that a left or right side object does not spawn in other places while a moving object can spawn in the million unique z-spaces that it can spawn (because as the result of being ina  moving lane, it can last much longer than a right or left side object which is just placed at a fixed position)
	public GameObject lane0WO1PH_0;
	/// <summary>
	/// Lanes 0, 1, 3 and 5 have eight slots each (_0 to _7), lanes 2 and 4 have five per
	/// moving-object group (_0 to _4), and lane 6 has six. Each lane counter has to wrap within its
	/// own lane's count, not a shared one.
	/// </summary>
	public GameObject lane0WO1PH_1;
	public GameObject lane0WO1PH_2;
	public GameObject lane0WO1PH_3;
	public GameObject lane0WO1PH_4;
	public GameObject lane0WO1PH_5;
	public GameObject lane0WO1PH_6;
	public GameObject lane0WO1PH_7;
	
	/// <summary>
	/// Lane 1 has two moving-object groups, WO1 and WO2, each with its own counter and child local
	/// position and rotation.
	/// </summary>
	public GameObject lane1WO1PH_0;
	public GameObject lane1WO1PH_1;
	public GameObject lane1WO1PH_2;
	public GameObject lane1WO1PH_3;
	public GameObject lane1WO1PH_4;
	public GameObject lane1WO1PH_5;
	public GameObject lane1WO1PH_6;
	public GameObject lane1WO1PH_7;
	
	public GameObject lane1WO2PH_0;
	public GameObject lane1WO2PH_1;
	public GameObject lane1WO2PH_2;
	public GameObject lane1WO2PH_3;
	public GameObject lane1WO2PH_4;
	public GameObject lane1WO2PH_5;
	public GameObject lane1WO2PH_6;
	public GameObject lane1WO2PH_7;
	
	/// <summary>
	/// Lanes 2 and 4 each have three moving-object groups (WO1 to WO3). A per-lane random value
	/// chooses among them, and each group keeps its own spawn z, y position and ramp y velocity.
	/// </summary>
	public GameObject lane2WO1PH_0;
	public GameObject lane2WO1PH_1;
	public GameObject lane2WO1PH_2;//ragdolls are spawned by 2WO3
	public GameObject lane2WO1PH_3;
	public GameObject lane2WO1PH_4;
	
	public GameObject lane2WO2PH_0;
	public GameObject lane2WO2PH_1;
	public GameObject lane2WO2PH_2; //jumping ramp reverse 2 is spawned here
	public GameObject lane2WO2PH_3;
	public GameObject lane2WO2PH_4;
	
	public GameObject lane2WO3PH_0;
	public GameObject lane2WO3PH_1;
	public GameObject lane2WO3PH_2; //jumping ramp reverse 1 is spawned here
	public GameObject lane2WO3PH_3;
	public GameObject lane2WO3PH_4;
	
	
	public GameObject lane3WO1PH_0;
	public GameObject lane3WO1PH_1;
	public GameObject lane3WO1PH_2;
	public GameObject lane3WO1PH_3;
	public GameObject lane3WO1PH_4;
	public GameObject lane3WO1PH_5;
	public GameObject lane3WO1PH_6;
	public GameObject lane3WO1PH_7;
	
	public GameObject lane3WO2PH_0;
	public GameObject lane3WO2PH_1;
	public GameObject lane3WO2PH_2;
	public GameObject lane3WO2PH_3;
	public GameObject lane3WO2PH_4;
	public GameObject lane3WO2PH_5;
	public GameObject lane3WO2PH_6;
	public GameObject lane3WO2PH_7;
	
	public GameObject lane4WO1PH_0;
	public GameObject lane4WO1PH_1;
	public GameObject lane4WO1PH_2;  //ragdolls are spawned by 4WO3
	public GameObject lane4WO1PH_3;
	public GameObject lane4WO1PH_4;
	
	public GameObject lane4WO2PH_0;
	public GameObject lane4WO2PH_1;
	public GameObject lane4WO2PH_2; //jumping ramp reverse 2 is spawned here
	public GameObject lane4WO2PH_3;
	public GameObject lane4WO2PH_4;
	
	public GameObject lane4WO3PH_0;
	public GameObject lane4WO3PH_1;
	public GameObject lane4WO3PH_2; //jumping ramp reverse 1 is spawned here
	public GameObject lane4WO3PH_3;
	public GameObject lane4WO3PH_4;
	
	public GameObject lane5WO1PH_0;
	public GameObject lane5WO1PH_1;
	public GameObject lane5WO1PH_2;
	public GameObject lane5WO1PH_3;
	public GameObject lane5WO1PH_4;
	public GameObject lane5WO1PH_5;
	public GameObject lane5WO1PH_6;
	public GameObject lane5WO1PH_7;
	
	public GameObject lane5WO2PH_0;
	public GameObject lane5WO2PH_1;
	public GameObject lane5WO2PH_2;
	public GameObject lane5WO2PH_3;
	public GameObject lane5WO2PH_4;
	public GameObject lane5WO2PH_5;
	public GameObject lane5WO2PH_6;
	public GameObject lane5WO2PH_7;
	
	public GameObject lane6WO1PH_0;
	public GameObject lane6WO1PH_1;
	public GameObject lane6WO1PH_2;//shot person
	public GameObject lane6WO1PH_3;
	public GameObject lane6WO1PH_4;
	public GameObject lane6WO1PH_5;
	
	

	//this is the placeholder object for when you are walking - the left/right standing on the cones is jsut the body center postion which is not efuul for walking. therefore we put the walking position outside of the body center area on the child object 
	public GameObject characterPlaceHolderObject;
	/// <summary>
	/// The pins and unicycle have their own placeholder objects, separate from the character one,
	/// so each can be positioned independently.
	/// </summary>
	public GameObject pinsPlaceHolderObject;
	public GameObject uniPlaceHolderObject;
	
	//this is the instantiated game object of this script
	public Loader loaderRef;
	
	public GameObject combinedWStreetWidePrefab;
	public GameObject conesPrefab;
	public GameObject waterPrefab;
	public GameObject waterSplashPrefab;
	public GameObject jumprampPrefab;
	public GameObject jumpRampReversePrefab;
	public GameObject buildingRed1Prefab;
	public GameObject buildingWhite1Prefab;
	public GameObject explosionPrefab;
	public GameObject fireBush1Prefab;
	public GameObject fireTree1Prefab;
	public GameObject bush2Prefab;
	public GameObject tree1Prefab;
	public GameObject firehydrant1Prefab;
	public GameObject streetLight1Prefab;
	public GameObject bush3Prefab;
	public GameObject tree2Prefab;
	public GameObject car1Prefab;
	public GameObject car2Prefab;
	public GameObject car3Prefab;
	public GameObject GrimReaperPrefab;
	public GameObject oldManNewspaperPrefab;
	public GameObject ladyWithRollingPinPrefab;
	public GameObject oldManWithCanePrefab;
	public GameObject sasquatchPrefab;
	public GameObject kidWithSkateboardPrefab;
	public GameObject golfCart1Prefab;
	public GameObject golfCart2LongPrefab;
	public GameObject tuktuk1Prefab;
	public GameObject deer1Prefab;
	public GameObject airplane1Prefab;
	public GameObject carPolice1Prefab;
	
	/// <summary>
	/// The Trex, Desert, Snow and Beach groups mirror the default street set, one themed prefab per
	/// role. A new role therefore needs a prefab in every theme.
	/// </summary>
	public GameObject combinedWStreetWideTrexPrefab;
	
	public GameObject waterLavaPrefab;
	public GameObject waterSplashLavaPrefab;
	
	public GameObject bush2OrangePrefab;
	public GameObject bush3OrangePrefab;
	public GameObject tree1OrangePrefab;
	public GameObject tree2OrangePrefab;
	
	public GameObject fireBush1TrexPrefab;
	public GameObject fireTree1TrexPrefab;
	public GameObject fireHydrantTrexPrefab;
	
	public GameObject streetLight1OrangePrefab;
	
	public GameObject car2TrexPrefab;
	public GameObject car4WagonTrexPrefab;
	public GameObject car6MiniVanTrexPrefab;
	
	public GameObject golfCart1TrexPrefab;
	public GameObject golfCart2LongTrexPrefab;
	public GameObject tuktuk1TrexPrefab;
	
	public GameObject stegosaurus1Prefab;
	public GameObject pterodactyl1Prefab;
	
	public GameObject grimReaperTrexPrefab;
	public GameObject kidWithSkateboardTrexPrefab;
	public GameObject ladyWithRollingPinTrexPrefab;
	public GameObject oldManNewspaperTrexPrefab;
	public GameObject oldManWithCaneTrexPrefab;
	public GameObject SasquatchTrexPrefab;
	
	public GameObject combinedWStreetWideDesertPrefab;
	
	public GameObject airplaneDesertPrefab;
	public GameObject airplaneUFOPrefab;
	
	public GameObject cactus1Prefab;
	public GameObject cactus2Prefab;
	
	public GameObject fireHydrantDesertPrefab;
	
	public GameObject streetLight2Prefab;
	
	public GameObject bushDesert1Prefab;
	public GameObject bushDesert2Prefab;
	public GameObject carDesert1Prefab;
	public GameObject carDesert2prefab;
	public GameObject carDesert3Prefab;
	public GameObject golfCart1DesertPrefab;
	public GameObject golfCart2LongDesertPrefab;
	public GameObject tuktuk1DesertPrefab;
	public GameObject scorpion1Prefab;
	public GameObject grimReaperDesertPrefab;
	public GameObject kidWithSkateboardDesertPrefab;
	public GameObject ladyWithRollingPinDesertPrefab;
	public GameObject oldManNewspaperDesertPrefab;
	public GameObject oldManWithCaneDesertPrefab;
	public GameObject sasquatchDesertPrefab;
	
	
	
	public GameObject floorSnowPrefab;
	
	public GameObject airplaneSnowPrefab;
	
	public GameObject fireBushSnowPrefab;
	public GameObject fireTreeSnowPrefab;
	public GameObject bushSnow1Prefab;
	public GameObject bushSnow2Prefab;
	public GameObject treeSnow1Prefab;
	public GameObject treeSnow2Prefab;
	public GameObject carSnowPrefab1;
	public GameObject carSnowPrefab2;
	public GameObject carSnowPrefab3;
	public GameObject golfCartSnowPrefab1;
	public GameObject golfCartSnowPrefab2;
	public GameObject tuktukSnowPrefab;
	public GameObject fireHydrantSnowPrefab;
	public GameObject streetLightSnowPrefab;
	public GameObject yetiPorchPrefab;
	
	public GameObject grimReaperSnowPrefab;
	public GameObject snowboarderPrefab;
	public GameObject ladyWithRollingPinSnowPrefab;
	public GameObject oldManNewspaperSnowPrefab;
	public GameObject oldManWithCaneSnowPrefab;
	public GameObject deer1SnowPrefab;
	
	
	public GameObject floorBeachPrefab;
	
	public GameObject buildingHut1Prefab;
	public GameObject buildingHut2Prefab;
	public GameObject buoyPrefab;
	public GameObject surfer1Prefab;
	public GameObject lifeguardTower1Prefab;
	public GameObject tree5PalmPrefab;
	public GameObject bush1PalmPrefab;
	public GameObject bush2PalmPrefab;
	public GameObject sharkFinPrefab;
	public GameObject airplaneBeachPrefab;
	public GameObject touristPrefab;
	public GameObject beach1LifeguardCarPrefab;
	public GameObject beach2BuggyCarPrefab;
	public GameObject beach2BuggyCarGreenPrefab;
	public GameObject beachGolfCart1Prefab;
	public GameObject beachQuad1Prefab;
	public GameObject beachQuad1bluePrefab;
	
	public GameObject oldManNewspaperWithoutShirtPrefab;
	public GameObject kidWithSkateboardWhitePrefab;
	public GameObject ladyWithRollingPinBeachPrefab;
	public GameObject oldManWithCaneBeachPrefab;

	
	/// <summary>
	/// The building placeholders use the same z offsets as the road segments above.
	/// </summary>
	public GameObject buildingLeftMinus5PH;
	public GameObject buildingLeftMinus2PH;
	public GameObject buildingLeft1PH;
	public GameObject buildingLeftPlus4PH;
	public GameObject buildingLeftPlus7PH;
	public GameObject buildingLeftPlus10PH;
	public GameObject buildingLeftPlus13PH;
	public GameObject buildingLeftPlus16PH;
	public GameObject buildingLeftPlus19PH;
	public GameObject buildingLeftPlus22PH;
	
	/// <summary>
	/// These two buckets are the parents for the objects instantiated on the left side, one for
	/// each of the two left-side object counters.
	/// </summary>
	public GameObject buildingLeft_1_BucketOfInstantiatedObjects;
	public GameObject buildingLeft_2_BucketOfInstantiatedObjects;
	
	//default characters to be selected in settings
	public Transform player;
	/// <summary>
	/// player and uni are Transforms, not GameObjects, so they can be moved and parented without
	/// fetching .transform each time.
	/// </summary>
	public Transform uni;


	//this is the treadmill prefab place holder have a treadmill as a child when there is a specific character selevted
	public Transform treadmillPH;

	//these are the prefabs for both the pin and the bullet (in this case, dog bone)
	public GameObject characterPH;
	public GameObject pinsPH;
	public GameObject uni1;
	public GameObject uniPH;
	
	/// <summary>
	/// bulletsPHArray, bulletsMovingArray and bulletsZVelocityArray are separate serialized arrays
	/// that are read by index. Their lengths have to agree, because Unity does not enforce that
	/// across fields.
	/// </summary>
	public GameObject[] bulletsPHArray;
	public bool[] bulletsMovingArray;
	public float[] bulletsZVelocityArray;
			
		//these are the treadmills that are instantiated as children of the treadmill placeholder when a character ahas treadmill physics 
	public GameObject treadmill1Prefab;
	/// <summary>
	/// There are eight treadmill prefabs, one per character slot, matching the treadmill1 to
	/// treadmill8 instances below.
	/// </summary>
	public GameObject treadmill2Prefab;
	public GameObject treadmill3Prefab;
	public GameObject treadmill4Prefab;
	public GameObject treadmill5Prefab;
	public GameObject treadmill6Prefab;
	public GameObject treadmill7Prefab;
	public GameObject treadmill8Prefab;


	public GameObject canvasLoading;
	public GameObject charSelectCanvas;
	public GameObject canvasOverlay;
	public GameObject canvasOverlayPMButton;
	public GameObject settingsPanel;
	public GameObject closeSettingsPanelButton;
	public GameObject gameOverPanel;
	public GameObject screenshotButton;
	public GameObject restartButton;

	//this is the copy of main camera so that i can end it and play the prize machine coupon printing audio.
	public Camera mainCameraDuplicate;
	//the new camera for the new prize machine code
	public Camera prizeMachineCamera;
	
	//this is the external reference to the ScrollRectSnapController script which 
	public ScrollRectSnapController_CharSelect scrollRectSnapController_CharSelectRef; 
	
	
	//this controls how far back the file streams relative to the player start
	public static int floorOffset;
	
	
	/// <summary>
	/// The private fields below are not serialized. They start null, zero or false whenever a
	/// Loader is created, and are filled at runtime.
	/// </summary>
	private GameObject pinSelection; 
	private GameObject bulletSelection;
	
	private GameObject charSelection1;
	private GameObject charSelection2;
	private GameObject charSelection3;
	private GameObject charSelection4;
	private GameObject charSelection5;
	private GameObject charSelection6;
	private GameObject charSelection7;
	private GameObject charSelection8;
	
	private GameObject uniSelection1;
	private GameObject uniSelection2;
	private GameObject uniSelection3;
	private GameObject uniSelection4;
	private GameObject uniSelection5;
	private GameObject uniSelection6;
	private GameObject uniSelection7;
	private GameObject uniSelection8;
	
	private GameObject centerSelection; //instantiated gameobject for current selected straight road
	private GameObject conesSelection; //instantiated gameobject for the cones current selected prefab
	private GameObject waterSelection;
	private GameObject waterSplashSelection;
	private GameObject jumprampSelection; //instantiated gameobject for the jump ramp for the current selected prefab
	private GameObject jumpRampReverseSelection;
	private GameObject leftSide_1_ObjectSelection;
	private GameObject leftSide_2_ObjectSelection;
	private GameObject explosionSelection;
	private GameObject fireBushSelection;
	private GameObject fireTreeSelection;
	/// <summary>
	/// Lane 0 has six selection and preload fields (WO1 to WO6) but only one counter. The selection
	/// fields choose the prefab, while the eight lane0WO1PH slots are the positions it cycles
	/// through.
	/// </summary>
	private GameObject lane0WO1Selection;
	private GameObject lane0WO2Selection;
	private GameObject lane0WO3Selection;
	private GameObject lane0WO4Selection;
	private GameObject lane0WO5Selection;
	private GameObject lane0WO6Selection;
	private GameObject lane1WO1Selection;
	private GameObject lane1WO2Selection;
	
	private GameObject lane2WO1Selection;
	private GameObject lane2WO2Selection;
	private GameObject lane2WO3Selection;
	
	private GameObject lane3WO1Selection;
	private GameObject lane3WO2Selection;
	
	private GameObject lane4WO1Selection;
	private GameObject lane4WO2Selection;
	private GameObject lane4WO3Selection;
	
	private GameObject lane5WO1Selection;
	private GameObject lane5WO2Selection;
	
	private GameObject lane6WO1Selection;
	private GameObject airplaneSelection;
	
	//this is the instantiated gameobject of this script for the particle effect that appears when you hit the car's window
	private ParticleSystem windowCrashSelection;
	
	
	
	//these are the instantiated pin prefabs as child of the pin place holder
	private GameObject pin1;
	private GameObject pin2;
	private GameObject pin3;
	
	//these are the instantiated character prefabs as child of the character place holder
	private GameObject char1;
	private GameObject char2;
	private GameObject char3;
	private GameObject char4;
	private GameObject char5;
	private GameObject char6;
	private GameObject char7;
	private GameObject char8;
	
	//these are the instantiated unicycle prefabs as child of the char place holder
	private GameObject unicycle1;
	private GameObject unicycle2;
	private GameObject unicycle3;
	private GameObject unicycle4;
	private GameObject unicycle5;
	private GameObject unicycle6;
	private GameObject unicycle7;
	private GameObject unicycle8;

	//these are the instantiated treadmill prefabs as child of the char place holder
	private GameObject treadmill1;
	private GameObject treadmill2;
	private GameObject treadmill3;
	private GameObject treadmill4;
	private GameObject treadmill5;
	private GameObject treadmill6;
	private GameObject treadmill7;
	private GameObject treadmill8;



	private GameObject startinglineMinus5Center;
	private GameObject startinglineMinus2Center;
	private GameObject startingLine1Center;
	private GameObject startinglinePlus4Center;
	private GameObject startinglinePlus7Center;
	private GameObject startinglinePlus10Center;
	private GameObject startinglinePlus13Center;
	private GameObject startinglinePlus16Center;
	private GameObject startinglinePlus19Center;
	private GameObject startinglinePlus22Center;

	private GameObject startinglinePlus33Water;

	private GameObject jumpRamp1;
	private GameObject jumpRamp2;

	private GameObject jumpRampReverse1;
	private GameObject jumpRampReverse2;


	private GameObject jumpRampMore0;
	private GameObject jumpRampMore1;
	private GameObject jumpRampMore2;

	/// <summary>
	/// This indexes the three jumpRampMore slots, so its valid range is 0 to 2.
	/// </summary>
	private int jumpRampMoreArrayCounter;

	/// <summary>
	/// The cones sit only at -2, +4, +10, +16 and +22, which is every other road segment.
	/// </summary>
	private GameObject conesMinus2;
	private GameObject conesPlus4;
	
		private GameObject conesPlus10;
		private GameObject conesPlus16;
		
	private GameObject conesPlus22;
	
	private GameObject buildingLeft_1_Minus5;
	private GameObject buildingLeft_1_Minus2;
	private GameObject buildingLeft_1_1;
	private GameObject buildingLeft_1_Plus4;
	private GameObject buildingLeft_1_Plus7;
	private GameObject buildingLeft_1_Plus10;
	private GameObject buildingLeft_1_Plus13;
	private GameObject buildingLeft_1_Plus16;
	private GameObject buildingLeft_1_Plus19;
	private GameObject buildingLeft_1_Plus22;
	
	private GameObject buildingLeft_2_Minus5;
	private GameObject buildingLeft_2_Minus2;
	private GameObject buildingLeft_2_1;
		private GameObject buildingLeft_2_Plus4;
		private GameObject buildingLeft_2_Plus7;
		private GameObject buildingLeft_2_Plus10;
		private GameObject buildingLeft_2_Plus13;
		private GameObject buildingLeft_2_Plus16;
		private GameObject buildingLeft_2_Plus19;
		private GameObject buildingLeft_2_Plus22;

		/// <summary>
		/// There are fifteen road coins, coin0 to coin14, cycled by coinsArrayCounter.
		/// </summary>
		private GameObject coin0;
		
		private GameObject coin1;
		private GameObject coin2;
		private GameObject coin3;
		private GameObject coin4;
		private GameObject coin5;
		private GameObject coin6;
		private GameObject coin7;
		private GameObject coin8;
		
		private GameObject coin9;
		
		private GameObject coin10;
		private GameObject coin11;
		private GameObject coin12;
		private GameObject coin13;
		private GameObject coin14;


		//the instantitate gameojbects of this defualt lane scripts
		
		private GameObject lane1WO1_0;
		private GameObject lane1WO1_1;
		private GameObject lane1WO1_2;
		private GameObject lane1WO1_3;
		private GameObject lane1WO1_4;
		private GameObject lane1WO1_5;
		private GameObject lane1WO1_6;
		private GameObject lane1WO1_7;
		
		private GameObject lane1WO2_0;
		private GameObject lane1WO2_1;
		private GameObject lane1WO2_2;
		private GameObject lane1WO2_3;
		private GameObject lane1WO2_4;
		private GameObject lane1WO2_5;
		private GameObject lane1WO2_6;
		private GameObject lane1WO2_7;
		
		private GameObject lane2WO1_0;
		private GameObject lane2WO1_1;
		private GameObject lane2WO1_2;//ragdolls are spawned by 2WO3
		private GameObject lane2WO1_3;
		private GameObject lane2WO1_4;
		
		private GameObject lane2WO2_0;
		private GameObject lane2WO2_1;
		private GameObject lane2WO2_2;//jumping ramp reverse 2 is spawned here
		private GameObject lane2WO2_3;
		private GameObject lane2WO2_4;
		
		private GameObject lane2WO3_0;
		private GameObject lane2WO3_1;
		private GameObject lane2WO3_2;//jumping ramp reverse 1 is spawned here
		private GameObject lane2WO3_3;
		private GameObject lane2WO3_4;
		
		
		private GameObject lane3WO1_0;
		private GameObject lane3WO1_1;
		private GameObject lane3WO1_2;
		private GameObject lane3WO1_3;
		private GameObject lane3WO1_4;
		private GameObject lane3WO1_5;
		private GameObject lane3WO1_6;
		private GameObject lane3WO1_7;
		
		private GameObject lane3WO2_0;
		private GameObject lane3WO2_1;
		private GameObject lane3WO2_2;
		private GameObject lane3WO2_3;
		private GameObject lane3WO2_4;
		private GameObject lane3WO2_5;
		private GameObject lane3WO2_6;
		private GameObject lane3WO2_7;
		
		private GameObject lane4WO1_0;
		private GameObject lane4WO1_1;
		private GameObject lane4WO1_2;//ragdolls are spawned by 4WO3
		private GameObject lane4WO1_3;
		private GameObject lane4WO1_4;
		
		private GameObject lane4WO2_0;
		private GameObject lane4WO2_1;
		private GameObject lane4WO2_2;//jumping ramp reverse 2 is spawned here
		private GameObject lane4WO2_3;
		private GameObject lane4WO2_4;
		
		private GameObject lane4WO3_0;
		private GameObject lane4WO3_1;
		private GameObject lane4WO3_2;//jumping ramp reverse 1 is spawned here
		private GameObject lane4WO3_3;
		private GameObject lane4WO3_4;
		
		private GameObject lane5WO1_0;
		private GameObject lane5WO1_1;
		private GameObject lane5WO1_2;
		private GameObject lane5WO1_3;
		private GameObject lane5WO1_4;
		private GameObject lane5WO1_5;
		private GameObject lane5WO1_6;
		private GameObject lane5WO1_7;
		
		private GameObject lane5WO2_0;
		private GameObject lane5WO2_1;
		private GameObject lane5WO2_2;
		private GameObject lane5WO2_3;
		private GameObject lane5WO2_4;
		private GameObject lane5WO2_5;
		private GameObject lane5WO2_6;
		private GameObject lane5WO2_7;
		
		private GameObject lane6WO1_0;
		private GameObject lane6WO1_1;
		private GameObject lane6WO1_2;//shot person
		private GameObject lane6WO1_3;
		private GameObject lane6WO1_4;
		private GameObject lane6WO1_5;
		
		private GameObject airplaneGO;
		
		
		/// <summary>
		/// These two vectors are shared scratch values, not per-bullet state.
		/// </summary>
		private Vector3 newBulletPosition;
		private Vector3 currentBulletPosition;
		
		
		
		private int floorObjectsArrayCounter;
		
		private GameObject objPos;

		/// <summary>
		/// These hold whole numbers. Assigning a float z position to them truncates toward zero, so
		/// 12.9 becomes 12 and -0.5 becomes 0.
		/// </summary>
		private int playerLastZPosition;
		private int playerZPosition;
		/// <summary>
		/// floorForwardBuffer and newFloorZPosition are floats, unlike the int player z fields
		/// above. Mixed arithmetic between them promotes to float.
		/// </summary>
		private float floorForwardBuffer;
		
		private float newFloorZPosition;
		private Vector3 newFloorObjPos;
		private GameObject oldChildObjectLeft;
		private int leftSideObjectsArrayCounter;
		private int leftSide_1_ObjectsArrayCounter;
		private int leftSide_2_ObjectsArrayCounter;
		private GameObject leftSideObjPos;
		private float newLeftSideZPosition;
		private Vector3 newLeftSideObjPos;
		
		private int randomNumLeftSide;
		
		private int randomJumpRamp1LRVar, randomJumpRamp2LRVar; //this is a random number of 1 or 2 to determine wether the left or right jump ramp spawns..
		private float newJumpRamp1XPosition, newJumpRamp2XPosition;	//these floats are for the new position determinantion of whether to spawn the jump ramps close to the middle or farther out
		private Vector3 newJumpRamp1Pos, newJumpRamp2Pos, newJumpRampReverse1Pos, newJumpRampReverse2Pos;
		
		
		private float priorJumpRampMoreZPosition;
		
		private Vector3 newCoinPosition;
		
		/// <summary>
		/// These start false, so the first coin check has no earlier coin to compare against.
		/// </summary>
		private bool coinGeneratedCurrent = false;
		private bool coinGeneratedPrior = false;
		
		/// <summary>
		/// These keep the last three stationary positions, from the one two steps back to the
		/// current one. Shift them in that order so none is overwritten before it has been copied.
		/// </summary>
		private Vector3 WOStationaryPositionPrior2;
		private Vector3 WOStationaryPositionPrior1;
		private Vector3 WOStationaryPositionCurrent;
		
		private Vector3 newJumpRampMorePosition;
		/// <summary>
		/// This is an int, so any fractional x value assigned here is truncated.
		/// </summary>
		private int newJumpRampMoreXPosition;
		
		private int randomJumpRampMore;
		
		//these are so that we can change the material of the jump ramps when a new high score is set
		
		private MeshRenderer jumpRamp1Renderer;
		/// <summary>
		/// These are cached renderers for the five ramps (two plain ramps and three extra ramps).
		/// The two reverse ramps have none, so a texture swap reaches only these five.
		/// </summary>
		private MeshRenderer jumpRamp2Renderer;
		private MeshRenderer jumpRampMore0Renderer;
		private MeshRenderer jumpRampMore1Renderer;
		private MeshRenderer jumpRampMore2Renderer;
		
		
		//these are the instantiated game objects of the deathscene versions that the player instantiates before death and throws upwards
		private GameObject pin1DeathScene;
		/// <summary>
		/// These are separate instances from pin1 to pin3, so the live pins and the thrown
		/// death-scene pins exist independently.
		/// </summary>
		private GameObject pin2DeathScene;
		private GameObject pin3DeathScene;
		

		//this variable is to determine if the plane is moving or statiionary meaning they are parking to shoot someone 
		private bool airplaneMoving = true;
			
		//activation of sounds variables: 0 = sounds off, 1 = sounds on
		private int soundsOff;
		
		//the array of bullet child game objects and the respective rigidbodies. this is so we can disconnect them as children of the parent during gameplay. NOTE: this has to be instantiated as a follow activity in the Start function as placing in Awake() creates a null reference exception probably because the prefab doesnt exist yet in the hierarchy.
		private GameObject[] bulletsChildArray;
		/// <summary>
		/// bulletsChildArray, bulletsChildArrayRB, bulletsChildTransformArray and
		/// bulletsPHTransformArray are null until assigned at runtime. They have to match
		/// bulletsPHArray in length, because they are indexed alongside it.
		/// </summary>
		private Rigidbody[] bulletsChildArrayRB;
		private Transform[] bulletsChildTransformArray; //this array is so that we can facilitate spinning of the "1" bullets as we translate the parent objects forward passed the player for bullets that choose to move rotation-wise (or have it set at 0)
		
		/// <summary>
		/// These are world-space starting positions. Vector3 is a value type, so storing one keeps
		/// a copy that later movement of the bullet does not change.
		/// </summary>
		private Vector3[] bulletsPHTransformArray; //this is the array of the starting transform of the parent bullet class in order for the bullets to return to their starting position so that they are always set up nicely for the next player hit. 
	

		//these are for preloading objects that appear regularly which we want to preload
		private GameObject waterPreload;
		private GameObject waterSplashPreload;
		private GameObject jumpRampPreload;
		private GameObject jumpRampReversePreload;
		private GameObject explosionPreload;
		private GameObject fireBushPreload;
		private GameObject fireTreePreload;
		private GameObject leftside_1_Preload;
		private GameObject leftside_2_Preload;
		//the preload for the instantiated particle prefab when a bullet hits the player
		private ParticleSystem windowCrashPreload;

		/// <summary>
		/// A preload field holds a single instance, while the placeholders hold several slots. The
		/// counters below are what move between the slots.
		/// </summary>
		private GameObject lane0WO1Preload;
		private GameObject lane0WO2Preload;
		private GameObject lane0WO3Preload;
		private GameObject lane0WO4Preload;
		private GameObject lane0WO5Preload;
		private GameObject lane0WO6Preload;
		
		private GameObject lane1WO1Preload;
		private GameObject lane1WO2Preload;		
		
		private GameObject lane2WO1Preload;
		private GameObject lane2WO2Preload;
		private GameObject lane2WO3Preload;
		
		private GameObject lane3WO1Preload;
		private GameObject lane3WO2Preload;
		
		private GameObject lane4WO1Preload;
		private GameObject lane4WO2Preload;
		private GameObject lane4WO3Preload;
		
		private GameObject lane5WO1Preload;
		private GameObject lane5WO2Preload;
		
		private GameObject lane6WO1Preload;
		
		private GameObject coinPreload;
		//keep the colon prefab as a sprite renderer since we need to change it
		private SpriteRenderer coinStarPreload;
		




		
		
		
		/// <summary>
		/// Every counter here starts at zero for each new Loader instance. These counters are not
		/// persisted between scene loads.
		/// </summary>
		private int bulletCounter;
		//this is the counter for the particle prefab when a bullet hits the player
		private int windowCrashCounter;
		
		private int lane0WO1Counter;
		
		private int lane1WO1Counter;
		private int lane1WO2Counter;
		
		private int lane2WO1Counter;
		private int lane2WO2Counter;
		private int lane2WO3Counter;
		
		private int lane3WO1Counter;
		private int lane3WO2Counter;
		
		private int lane4WO1Counter;
		private int lane4WO2Counter;
		private int lane4WO3Counter;
		
		private int lane5WO1Counter;
		private int lane5WO2Counter;
		
		private int lane6WO1Counter;

		private int WOstationaryRNG; //the random variable for the left side object which determiens whether it will turn up left, right, or straight 
		/// <summary>
		/// This is an int, so any random z start assigned here is a whole number.
		/// </summary>
		private int WOstationaryZStartingPosition;//this is the random variable for the starting z-position of stationary objects for all lanes except lane 6 which has its own variable due to the fact that it needs to start much higher than the stationary objects since it is a moving object in a lane which will thereby extend its life furter and we do not want it to be visable much less than 250 meters from the player
		private int lane6ZStartingPosition;//the startinng postion because of lane 6 is a moving object 
		
		
		private int lane0RNG; 
		
		private int lane1RNG;
		
		private int lane5RNG;
		
		private int lane3RNG;
		
		private int lane0WOSelectionRNG;
		
		private int airplaneRNG;
		
		private int airplaneXPositionRNG;
		private int airplaneXPosition;
		private int airplaneForwardBuffer;
		private int airplaneBackwardBuffer;
		

		
		//lane0WONewPosition is the z+ coordinate position in which the next lane0 roadblock can be created - same with lane1WO1NEwPosition, lane5WONewPosition, lane3WONewPosition, lane6WONewPosition
		private Vector3 lane0WONewPosition;
		
		private Vector3 lane1WONewPosition;

		private Vector3 lane5WONewPosition;
		
		private Vector3 lane3WONewPosition;
		
		private Vector3 lane6WONewPosition;

		
		//lane1WO1ChildLocalPostion is the local position variable we will be using for the child object so as to set up the position for different prefabs and also to change the horizontal aspect of the child lane1WO1 object so as to make it go have the parent objects go left not right, etc. so the images are not in the center always.
		private Vector3 lane1WO1ChildLocalPosition;
		private Vector3 lane1WO2ChildLocalPosition;
		private Vector3 lane3WO1ChildLocalPosition;
		private Vector3 lane3WO2ChildLocalPosition;
		
		
		
		/// <summary>
		/// This is only one y value per lane group. Every slot in that group shares it unless it is
		/// reassigned before each spawn.
		/// </summary>
		private float lane0WO1YPosition;//this is the local y position for the lane 0 movong object since it sticks up from the ground and extends into the road and thus requires an additional varuiation of the y position which we will be using for the child object in the specific account of lane 0wo1...note: as long as all we are doing is condialy moving objects with their y-position as a criterioin, this above x-position and z==positions become unnecessary

		private float lane2WO1YPosition;
		private float lane2WO2YPosition;
		private float lane2WO3YPosition;
		
		private float lane4WO1YPosition;
		private float lane4WO2YPosition;
		private float lane4WO3YPosition;
		
		private float lane6WO1YPosition;
		
		private int coinsArrayCounter;
		
		private int coinsRNG;
		
		private int coinProbability;
		
		private int coinLane1RNG, coinLane5RNG, coinLane3RNG;
		
		private Quaternion lane1WO1ChildlocalRotation, lane1WO2ChildlocalRotation, lane3WO1ChildlocalRotation, lane3WO2ChildlocalRotation; //these puerly rotational variables are becasue i am rteversing the tube car's horizonal propeties (left/right) based on whether it is heading up in the lane_1W)(1, so we need a lane I can specifically isolate for these values
		
		
		//important array lengths - refers to both the LENGTH values and the COUNTER value
		
		private int bulletsPHArrayLength; 

		/// <summary>
		/// These length fields are read from the arrays at runtime. Counters compared against them
		/// wrap at the length, so a length of zero leaves no valid index.
		/// </summary>
		private int lane2WO1ArrayLength;
		private int lane2WO2ArrayLength;
		private int lane2WO3ArrayLength;
		
		private int lane4WO1ArrayLength;
		private int lane4WO2ArrayLength;
		private int lane4WO3ArrayLength;
		
		private int lane1WO1ChildArrayRBLength;
		
		private int lane0WO1ArrayLength;
		
		private int lane6WO1ArrayLength;



		
		
		//this is the invisibleforce explosion which the explosion obstacle games object has two colliders and the first one that comes into contact with the player will allow the invisble explosion to activate
		private GameObject explosionInvisibleForce;

		
		
		//these movement variables are for the bullet child
		
		private Quaternion bulletsChildlocalRotation;

		
		private Quaternion airplaneStartingLocalRotation;
		
		private Vector3 bulletsChildlocalPosition;
		

		
		private Vector3 airplaneStartingLocalPosition;
		
		
		
		//this is the variable for determining how often lane2WO1 turns into a scenario where there are multiple ragdolls coming down the lane
		
		private int WOMovingSpawnLane2RNG;
		/// <summary>
		/// Each lane's random value is compared against its own probability field. Both are ints,
		/// so set the probability on the same integer scale as the random range.
		/// </summary>
		private int WOMovingSpawnLane2Probability;
		private int WOMovingSpawnLane4RNG;
		private int WOMovingSpawnLane4Probability;
		private int WOMovingSpawnLane6RNG;
		private int WOMovingSpawnLane6Probability;
		
		
		private int newSpawnZPositionLane2WO1;
		private int newSpawnZPositionLane2WO2;
		private int newSpawnZPositionLane2WO3;
		
		private int newSpawnZPositionLane4WO1;
		private int newSpawnZPositionLane4WO2;
		private int newSpawnZPositionLane4WO3;
		
		private float jumpRampReverseYVelocityLane2WO1, jumpRampReverseYVelocityLane2WO2, jumpRampReverseYVelocityLane2WO3, jumpRampReverseYVelocityLane4WO1, jumpRampReverseYVelocityLane4WO2, jumpRampReverseYVelocityLane4WO3; //these are the y variables
		
		
		
		private Vector3 newWOMovingVelocity;
		
		
		private Vector3 newAirplanePosition;
		private Vector3 airplaneVelocity;
		private int lane0Probability;
		private int airplaneProbability;
		
		private int lane2WO1OR2OR3RNG;
		
		private int lane4WO1OR2OR3RNG;
		
		/// <summary>
		/// There is one speed limit each for lanes 2 and 4, shared by all three moving-object
		/// groups in that lane.
		/// </summary>
		private float lane2SpeedLimit, lane4SpeedLimit;
		

		/// <summary>
		/// These counters are plain ints in the instance. Anything that must outlive a scene reload
		/// has to be saved elsewhere and read back into them.
		/// </summary>
		private int secretHitYetiCounter;
		private int policeCarRunIntoCounter;
		private int gamesSinceDownloadCounter;
		
		
		private int shotPersonCounter;
		private int treeAndBushHitCounter;
		private int scoreCounter;
		private int airplaneHitCounter;
		private int carRunIntoCounter; //also counts as shot by jackanaple
		private int fireHydrantRunIntoCounter; //also counts as shot by jackanaple
		private int waterDeathCounter;
		private int frontDoorHitCounter;
		private int deerRunIntoCounter; //also counts as shot by jackanaple
		private int coinsPickedUpCounter;
		/// <summary>
		/// coinsTotalSinceDownload is an int, so it wraps to a negative value past int.MaxValue,
		/// because unchecked arithmetic is the C# default.
		/// </summary>
		private int coinsTotalSinceDownload;
		private int secretHitSasquatchCounter;
		//the grim counter just counts the coins taken if you picked all of them which is what does the coins pickd up counter which wouldn't be the same for grim reaper. the data numbers are different for other analytucs
		private int secretHitGrimReaperCounter;
		//this is the counter for the duplicate prize machine which certainly within the first five digits
		private int prizeMachineDuplicateCounter;
		private int secretSurferHitCounter;
		private int secretWatchedAdCounter;
		
		
		//these are the limits for the secret characters that increment when you die in certain ways, one case is if you are a surfer and die in the water (when the surfer is that secret and we have a way of keeping track of that) 
		private int secretHitYetiLimit;
		/// <summary>
		/// Each limit has a matching Unlocked flag below and a static UnlockedThisPlay flag. The
		/// limits start at zero until they are assigned.
		/// </summary>
		private int secretHitSheriffLimit;
				private int secretGodfatherLimit;
				private int secretLumberjackLimit;
				private int secretRockstarLimit;
				private int secretPilotLimit;
				private int secretStewartLimit;
				private int secretPoliceLimit;
				private int secretFireLimit;
				private int secretVikingLimit;
				private int secretMormonLimit;
				private int secretHunterLimit;
				private int secretSasqLimit;
				private int secretGrimLimit;
				private int secretJackLimit;
				private int secretQueenLimit;
				private int secretKingLimit;
				private int secretSharksuitLimit;
				private int secretCouchPotatoLimit;
				private int secretFlickLimit;
				private int secretArmchairLimit;

				/// <summary>
				/// These flags reset to false with each new Loader instance. The static ThisPlay
				/// flags below do not reset, so after a reload the two can disagree.
				/// </summary>
				private bool secretYetiUnlocked;
				private bool secretSheriffUnlocked;
				private bool secretGodfatherUnlocked;
				private bool secretLumberjackUnlocked;
				private bool secretRockstarUnlocked;
				private bool secretPilotUnlocked;
				private bool secretStewartUnlocked;
				private bool secretPoliceUnlocked;
				private bool secretFireUnlocked;
				private bool secretVikingUnlocked;
				private bool secretMormonUnlocked;
				private bool secretHunterUnlocked;
				private bool secretSasqUnlocked;
				private bool secretGrimUnlocked;
				private bool secretJackUnlocked;
				private bool secretQueenUnlocked;
				private bool secretKingUnlocked;
				private bool secretSharksuitUnlocked;
				private bool secretCouchPotatoUnlocked;
				private bool secretFlickUnlocked;
				private bool secretArmchairUnlocked;
		
		//these are the variables for when the char is unlocked within this play: basically, it allows the person to keep the unlocked character for this play even if they have died. 
		public static bool secretYetiUnlockedThisPlay;
		/// <summary>
		/// These are static, so they survive scene reloads, which is what lets a character unlocked
		/// during a run stay usable after death. They are shared by every Loader and are never
		/// serialized.
		/// </summary>
		public static bool secretSheriffUnlockedThisPlay;
		public static bool secretGodfatherUnlockedThisPlay;
		public static bool secretLumberjackUnlockedThisPlay;
		public static bool secretRockstarUnlockedThisPlay;
		public static bool secretPilotUnlockedThisPlay;
		public static bool secretStewartUnlockedThisPlay;
		public static bool secretPoliceUnlockedThisPlay;
		public static bool secretFireUnlockedThisPlay;
		public static bool secretVikingUnlockedThisPlay;
		public static bool secretMormonUnlockedThisPlay;
		public static bool secretHunterUnlockedThisPlay;
		public static bool secretSasqUnlockedThisPlay;
		public static bool secretGrimUnlockedThisPlay;
		public static bool secretJackUnlockedThisPlay;
		public static bool secretQueenUnlockedThisPlay;
		public static bool secretKingUnlockedThisPlay;
		public static bool secretSharksuitUnlockedThisPlay;
		/// <summary>
		/// The couch flag is named secretCouchUnlockedThisPlay, while its limit and instance flag
		/// are named secretCouchPotato. Search for both when tracing it.
		/// </summary>
		public static bool secretCouchUnlockedThisPlay;
		public static bool secretFlickUnlockedThisPlay;
		public static bool secretArmchairUnlockedThisPlay;

		
		/// <summary>
		/// Because this is public and serialized, Unity gives it an empty array rather than null on
		/// a scene object. Code that fills it still has to size it to the character count.
		/// </summary>
		public int[] unlockedCharArrayLocal; //the char unlocked array from prefs translated into an array here to be put into a local array. intentionally put this as public so that it can be translated into the player's area of player prefs;
		
		/// <summary>
		/// These static dictionaries are not created here and stay null until assigned. They are
		/// shared by every Loader and kept across scene reloads.
		/// </summary>
		static Dictionary <string,int> dj;
		static Dictionary <string,int> dk;
		static Dictionary <string,int> dl;
		
	}
