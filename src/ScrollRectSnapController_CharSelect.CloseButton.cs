/*
 * Closes the character selection view and returns to the main view by switching scene objects held
 * in fields of this partial class. One public, parameterless method does all the work in a fixed
 * order. First it hides the selection UI objects, clears the open flag and turns off pointer
 * raycasting on the selection canvas. Then it shows the main canvas and main camera, hides the
 * second camera, cancels pending timed calls to CharCountTextUpdate, and asks Unity to destroy a
 * long list of objects in the class's fields. The hiding and the camera switch take effect at
 * once, but Unity's Destroy is deferred, so the listed objects still exist until the current
 * frame's update finishes.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class ScrollRectSnapController_CharSelect : MonoBehaviour
{

    /// <summary>
    /// It takes no arguments and returns nothing, so it can be bound to a UI Button's OnClick event
    /// in the Inspector. It reads and writes only fields of this class. It assumes every field used
    /// before the Destroy block holds a reference. Those lines dereference their fields, so a
    /// missing reference throws NullReferenceException at that point, and the steps after it,
    /// including the whole Destroy block, never run.
    /// </summary>
    public void CharSelectCloseButtonPress()
    {
        // Each selection object is switched off on its own instead of through a shared parent.
        // SetActive(false) sets that object's own active flag, so whatever reopens the view must
        // switch each of these objects back on, even if some of them sit under one another in the
        // hierarchy.
        charSelect.SetActive(false);
        charSelectBackgroundImage.SetActive(false);
        screenshotButton.SetActive(false);
        // charCountText is a component, so its GameObject is what gets hidden, which also hides
        // any other components on that object. The timed calls to CharCountTextUpdate are
        // cancelled later in this same call, and Invoke callbacks never run in the middle of a
        // method, so none can fire between this line and the cancel.
        charCountText.gameObject.SetActive(false);
        // Deactivating the selection canvas stops rendering and event handling for everything
        // under it in the hierarchy, while those children keep their own active flags unchanged.
        charSelectCanvas.SetActive(false);
        // This is set after the selection objects are hidden and before the Destroy calls. Any
        // code that reads charSelectorOpen later in this frame sees false, even though the listed
        // objects are not removed until the frame's update ends.
        charSelectorOpen = false;
        // GetComponent still finds components on a GameObject that was just deactivated, so this
        // works after the canvas is switched off. The enabled flag belongs to the component and is
        // kept through SetActive. After this line the canvas takes no pointer clicks, even once it
        // is reactivated, until something sets enabled back to true. If the canvas has no
        // GraphicRaycaster, GetComponent returns null, this line throws, and every step after it
        // is skipped.
        charSelectCanvas.GetComponent<GraphicRaycaster>().enabled = false;
        // canvas and charSelectCanvas must name different GameObjects. This line runs after the
        // selection canvas is hidden, so if both fields held the same object it would end up
        // active.
        canvas.SetActive(true);
        // mainCamera and mainCameraDuplicate are components, so their GameObjects are what get
        // toggled. Both switches happen inside this one call, so no frame is rendered between them
        // with both camera objects on or both off.
        mainCamera.gameObject.SetActive(true);
        mainCameraDuplicate.gameObject.SetActive(false);
        // Cancels every pending Invoke or InvokeRepeating call of CharCountTextUpdate on this
        // component; if none is pending it does nothing. The method is named by a string that the
        // compiler does not check. If CharCountTextUpdate is renamed without changing this string,
        // its repeats keep running after the view closes.
        CancelInvoke("CharCountTextUpdate");
		// Destroy only schedules removal, and each object goes after the current frame's update
		// loop. Until then it still exists and compares unequal to null. Afterwards the fields
		// keep their references, but Unity's overloaded == makes them compare equal to null. Code
		// that reopens the view must therefore create or assign new objects before it uses these
		// fields. A field holding a GameObject takes its children and components with it, while a
		// field holding a component loses only that component.
		Destroy(cowPin1); Destroy(cowPin2); Destroy(cowPin3); Destroy(cow1); Destroy(cow2); Destroy(cow3); Destroy(cow4);
			// The calls follow one pattern for each name prefix: Pin1 to Pin3, then 1 to 8, then
			// Uni1 to Uni8, nineteen calls in that order. A field left out of this list is not
			// destroyed when the view closes. Adding a prefix therefore means declaring its
			// nineteen fields and adding its nineteen calls here.
			Destroy(cow5); Destroy(cow6); Destroy(cow7); Destroy(cow8); Destroy(cowUni1); Destroy(cowUni2); Destroy(cowUni3);
			// From here on, each prefix's group begins with its Pin1 call at the end of a line and
			// fills the next three lines. A group never starts at the beginning of a line, which
			// matters when searching for or cutting out one prefix's calls.
			Destroy(cowUni4); Destroy(cowUni5); Destroy(cowUni6); Destroy(cowUni7); Destroy(cowUni8); Destroy(pigPin1);
			Destroy(pigPin2); Destroy(pigPin3); Destroy(pig1); Destroy(pig2); Destroy(pig3); Destroy(pig4); Destroy(pig5);
			Destroy(pig6); Destroy(pig7); Destroy(pig8); Destroy(pigUni1); Destroy(pigUni2); Destroy(pigUni3);
			Destroy(pigUni4); Destroy(pigUni5); Destroy(pigUni6); Destroy(pigUni7); Destroy(pigUni8); Destroy(trexPin1);
			Destroy(trexPin2); Destroy(trexPin3); Destroy(trex1); Destroy(trex2); Destroy(trex3); Destroy(trex4); Destroy(trex5);
			Destroy(trex6); Destroy(trex7); Destroy(trex8); Destroy(trexUni1); Destroy(trexUni2); Destroy(trexUni3);
			Destroy(trexUni4); Destroy(trexUni5); Destroy(trexUni6); Destroy(trexUni7); Destroy(trexUni8); Destroy(kylethellamaPin1);
			Destroy(kylethellamaPin2); Destroy(kylethellamaPin3); Destroy(kylethellama1); Destroy(kylethellama2); Destroy(kylethellama3); Destroy(kylethellama4); Destroy(kylethellama5);
			Destroy(kylethellama6); Destroy(kylethellama7); Destroy(kylethellama8); Destroy(kylethellamaUni1); Destroy(kylethellamaUni2); Destroy(kylethellamaUni3);
			Destroy(kylethellamaUni4); Destroy(kylethellamaUni5); Destroy(kylethellamaUni6); Destroy(kylethellamaUni7); Destroy(kylethellamaUni8); Destroy(squirrelPin1);
			Destroy(squirrelPin2); Destroy(squirrelPin3); Destroy(squirrel1); Destroy(squirrel2); Destroy(squirrel3); Destroy(squirrel4); Destroy(squirrel5);
			Destroy(squirrel6); Destroy(squirrel7); Destroy(squirrel8); Destroy(squirrelUni1); Destroy(squirrelUni2); Destroy(squirrelUni3);
			Destroy(squirrelUni4); Destroy(squirrelUni5); Destroy(squirrelUni6); Destroy(squirrelUni7); Destroy(squirrelUni8); Destroy(robberPin1);
			Destroy(robberPin2); Destroy(robberPin3); Destroy(robber1); Destroy(robber2); Destroy(robber3); Destroy(robber4); Destroy(robber5);
			Destroy(robber6); Destroy(robber7); Destroy(robber8); Destroy(robberUni1); Destroy(robberUni2); Destroy(robberUni3);
			Destroy(robberUni4); Destroy(robberUni5); Destroy(robberUni6); Destroy(robberUni7); Destroy(robberUni8); Destroy(armyDudePin1);
			Destroy(armyDudePin2); Destroy(armyDudePin3); Destroy(armyDude1); Destroy(armyDude2); Destroy(armyDude3); Destroy(armyDude4); Destroy(armyDude5);
			Destroy(armyDude6); Destroy(armyDude7); Destroy(armyDude8); Destroy(armyDudeUni1); Destroy(armyDudeUni2); Destroy(armyDudeUni3);
			Destroy(armyDudeUni4); Destroy(armyDudeUni5); Destroy(armyDudeUni6); Destroy(armyDudeUni7); Destroy(armyDudeUni8); Destroy(cavemanPin1);
			Destroy(cavemanPin2); Destroy(cavemanPin3); Destroy(caveman1); Destroy(caveman2); Destroy(caveman3); Destroy(caveman4); Destroy(caveman5);
			Destroy(caveman6); Destroy(caveman7); Destroy(caveman8); Destroy(cavemanUni1); Destroy(cavemanUni2); Destroy(cavemanUni3);
			Destroy(cavemanUni4); Destroy(cavemanUni5); Destroy(cavemanUni6); Destroy(cavemanUni7); Destroy(cavemanUni8); Destroy(mimePin1);
			Destroy(mimePin2); Destroy(mimePin3); Destroy(mime1); Destroy(mime2); Destroy(mime3); Destroy(mime4); Destroy(mime5);
			Destroy(mime6); Destroy(mime7); Destroy(mime8); Destroy(mimeUni1); Destroy(mimeUni2); Destroy(mimeUni3);
			Destroy(mimeUni4); Destroy(mimeUni5); Destroy(mimeUni6); Destroy(mimeUni7); Destroy(mimeUni8); Destroy(mountainManPin1);
			Destroy(mountainManPin2); Destroy(mountainManPin3); Destroy(mountainMan1); Destroy(mountainMan2); Destroy(mountainMan3); Destroy(mountainMan4); Destroy(mountainMan5);
			Destroy(mountainMan6); Destroy(mountainMan7); Destroy(mountainMan8); Destroy(mountainManUni1); Destroy(mountainManUni2); Destroy(mountainManUni3);
			Destroy(mountainManUni4); Destroy(mountainManUni5); Destroy(mountainManUni6); Destroy(mountainManUni7); Destroy(mountainManUni8); Destroy(yetiPin1);
			Destroy(yetiPin2); Destroy(yetiPin3); Destroy(yeti1); Destroy(yeti2); Destroy(yeti3); Destroy(yeti4); Destroy(yeti5);
			Destroy(yeti6); Destroy(yeti7); Destroy(yeti8); Destroy(yetiUni1); Destroy(yetiUni2); Destroy(yetiUni3);
			Destroy(yetiUni4); Destroy(yetiUni5); Destroy(yetiUni6); Destroy(yetiUni7); Destroy(yetiUni8); Destroy(ninjaPin1);
			Destroy(ninjaPin2); Destroy(ninjaPin3); Destroy(ninja1); Destroy(ninja2); Destroy(ninja3); Destroy(ninja4); Destroy(ninja5);
			Destroy(ninja6); Destroy(ninja7); Destroy(ninja8); Destroy(ninjaUni1); Destroy(ninjaUni2); Destroy(ninjaUni3);
			Destroy(ninjaUni4); Destroy(ninjaUni5); Destroy(ninjaUni6); Destroy(ninjaUni7); Destroy(ninjaUni8); Destroy(golferPin1);
			Destroy(golferPin2); Destroy(golferPin3); Destroy(golfer1); Destroy(golfer2); Destroy(golfer3); Destroy(golfer4); Destroy(golfer5);
			Destroy(golfer6); Destroy(golfer7); Destroy(golfer8); Destroy(golferUni1); Destroy(golferUni2); Destroy(golferUni3);
			Destroy(golferUni4); Destroy(golferUni5); Destroy(golferUni6); Destroy(golferUni7); Destroy(golferUni8); Destroy(chickenPin1);
			Destroy(chickenPin2); Destroy(chickenPin3); Destroy(chicken1); Destroy(chicken2); Destroy(chicken3); Destroy(chicken4); Destroy(chicken5);
			Destroy(chicken6); Destroy(chicken7); Destroy(chicken8); Destroy(chickenUni1); Destroy(chickenUni2); Destroy(chickenUni3);
			// Each group ends with its Uni8 call, and the next prefix's Pin1 follows it on the
			// same line. Removing one prefix means cutting from the middle of one line to the
			// middle of another, leaving the neighbouring groups' calls in place.
			Destroy(chickenUni4); Destroy(chickenUni5); Destroy(chickenUni6); Destroy(chickenUni7); Destroy(chickenUni8); Destroy(cookPin1);
			Destroy(cookPin2); Destroy(cookPin3); Destroy(cook1); Destroy(cook2); Destroy(cook3); Destroy(cook4); Destroy(cook5);
			Destroy(cook6); Destroy(cook7); Destroy(cook8); Destroy(cookUni1); Destroy(cookUni2); Destroy(cookUni3);
			Destroy(cookUni4); Destroy(cookUni5); Destroy(cookUni6); Destroy(cookUni7); Destroy(cookUni8); Destroy(genghisPin1);
			Destroy(genghisPin2); Destroy(genghisPin3); Destroy(genghis1); Destroy(genghis2); Destroy(genghis3); Destroy(genghis4); Destroy(genghis5);
			Destroy(genghis6); Destroy(genghis7); Destroy(genghis8); Destroy(genghisUni1); Destroy(genghisUni2); Destroy(genghisUni3);
			Destroy(genghisUni4); Destroy(genghisUni5); Destroy(genghisUni6); Destroy(genghisUni7); Destroy(genghisUni8); Destroy(babyPin1);
			Destroy(babyPin2); Destroy(babyPin3); Destroy(baby1); Destroy(baby2); Destroy(baby3); Destroy(baby4); Destroy(baby5);
			Destroy(baby6); Destroy(baby7); Destroy(baby8); Destroy(babyUni1); Destroy(babyUni2); Destroy(babyUni3);
			Destroy(babyUni4); Destroy(babyUni5); Destroy(babyUni6); Destroy(babyUni7); Destroy(babyUni8); Destroy(footballerPin1);
			Destroy(footballerPin2); Destroy(footballerPin3); Destroy(footballer1); Destroy(footballer2); Destroy(footballer3); Destroy(footballer4); Destroy(footballer5);
			Destroy(footballer6); Destroy(footballer7); Destroy(footballer8); Destroy(footballerUni1); Destroy(footballerUni2); Destroy(footballerUni3);
			Destroy(footballerUni4); Destroy(footballerUni5); Destroy(footballerUni6); Destroy(footballerUni7); Destroy(footballerUni8); Destroy(unicornPin1);
			Destroy(unicornPin2); Destroy(unicornPin3); Destroy(unicorn1); Destroy(unicorn2); Destroy(unicorn3); Destroy(unicorn4); Destroy(unicorn5);
			Destroy(unicorn6); Destroy(unicorn7); Destroy(unicorn8); Destroy(unicornUni1); Destroy(unicornUni2); Destroy(unicornUni3);
			Destroy(unicornUni4); Destroy(unicornUni5); Destroy(unicornUni6); Destroy(unicornUni7); Destroy(unicornUni8); Destroy(alienPin1);
			Destroy(alienPin2); Destroy(alienPin3); Destroy(alien1); Destroy(alien2); Destroy(alien3); Destroy(alien4); Destroy(alien5);
			Destroy(alien6); Destroy(alien7); Destroy(alien8); Destroy(alienUni1); Destroy(alienUni2); Destroy(alienUni3);
			Destroy(alienUni4); Destroy(alienUni5); Destroy(alienUni6); Destroy(alienUni7); Destroy(alienUni8); Destroy(dogPin1);
			Destroy(dogPin2); Destroy(dogPin3); Destroy(dog1); Destroy(dog2); Destroy(dog3); Destroy(dog4); Destroy(dog5);
			Destroy(dog6); Destroy(dog7); Destroy(dog8); Destroy(dogUni1); Destroy(dogUni2); Destroy(dogUni3);
			Destroy(dogUni4); Destroy(dogUni5); Destroy(dogUni6); Destroy(dogUni7); Destroy(dogUni8); Destroy(luchadorPin1);
			Destroy(luchadorPin2); Destroy(luchadorPin3); Destroy(luchador1); Destroy(luchador2); Destroy(luchador3); Destroy(luchador4); Destroy(luchador5);
			Destroy(luchador6); Destroy(luchador7); Destroy(luchador8); Destroy(luchadorUni1); Destroy(luchadorUni2); Destroy(luchadorUni3);
			Destroy(luchadorUni4); Destroy(luchadorUni5); Destroy(luchadorUni6); Destroy(luchadorUni7); Destroy(luchadorUni8); Destroy(magicianPin1);
			Destroy(magicianPin2); Destroy(magicianPin3); Destroy(magician1); Destroy(magician2); Destroy(magician3); Destroy(magician4); Destroy(magician5);
			Destroy(magician6); Destroy(magician7); Destroy(magician8); Destroy(magicianUni1); Destroy(magicianUni2); Destroy(magicianUni3);
			Destroy(magicianUni4); Destroy(magicianUni5); Destroy(magicianUni6); Destroy(magicianUni7); Destroy(magicianUni8); Destroy(clownPin1);
			Destroy(clownPin2); Destroy(clownPin3); Destroy(clown1); Destroy(clown2); Destroy(clown3); Destroy(clown4); Destroy(clown5);
			Destroy(clown6); Destroy(clown7); Destroy(clown8); Destroy(clownUni1); Destroy(clownUni2); Destroy(clownUni3);
			Destroy(clownUni4); Destroy(clownUni5); Destroy(clownUni6); Destroy(clownUni7); Destroy(clownUni8); Destroy(creepyClownPin1);
			Destroy(creepyClownPin2); Destroy(creepyClownPin3); Destroy(creepyClown1); Destroy(creepyClown2); Destroy(creepyClown3); Destroy(creepyClown4); Destroy(creepyClown5);
			Destroy(creepyClown6); Destroy(creepyClown7); Destroy(creepyClown8); Destroy(creepyClownUni1); Destroy(creepyClownUni2); Destroy(creepyClownUni3);
			Destroy(creepyClownUni4); Destroy(creepyClownUni5); Destroy(creepyClownUni6); Destroy(creepyClownUni7); Destroy(creepyClownUni8); Destroy(botPin1);
			Destroy(botPin2); Destroy(botPin3); Destroy(bot1); Destroy(bot2); Destroy(bot3); Destroy(bot4); Destroy(bot5);
			Destroy(bot6); Destroy(bot7); Destroy(bot8); Destroy(botUni1); Destroy(botUni2); Destroy(botUni3);
			Destroy(botUni4); Destroy(botUni5); Destroy(botUni6); Destroy(botUni7); Destroy(botUni8); Destroy(ratPin1);
			Destroy(ratPin2); Destroy(ratPin3); Destroy(rat1); Destroy(rat2); Destroy(rat3); Destroy(rat4); Destroy(rat5);
			Destroy(rat6); Destroy(rat7); Destroy(rat8); Destroy(ratUni1); Destroy(ratUni2); Destroy(ratUni3);
			Destroy(ratUni4); Destroy(ratUni5); Destroy(ratUni6); Destroy(ratUni7); Destroy(ratUni8); Destroy(sheriffPin1);
			Destroy(sheriffPin2); Destroy(sheriffPin3); Destroy(sheriff1); Destroy(sheriff2); Destroy(sheriff3); Destroy(sheriff4); Destroy(sheriff5);
			Destroy(sheriff6); Destroy(sheriff7); Destroy(sheriff8); Destroy(sheriffUni1); Destroy(sheriffUni2); Destroy(sheriffUni3);
			Destroy(sheriffUni4); Destroy(sheriffUni5); Destroy(sheriffUni6); Destroy(sheriffUni7); Destroy(sheriffUni8); Destroy(constructionPin1);
			Destroy(constructionPin2); Destroy(constructionPin3); Destroy(construction1); Destroy(construction2); Destroy(construction3); Destroy(construction4); Destroy(construction5);
			Destroy(construction6); Destroy(construction7); Destroy(construction8); Destroy(constructionUni1); Destroy(constructionUni2); Destroy(constructionUni3);
			Destroy(constructionUni4); Destroy(constructionUni5); Destroy(constructionUni6); Destroy(constructionUni7); Destroy(constructionUni8); Destroy(detectivePin1);
			Destroy(detectivePin2); Destroy(detectivePin3); Destroy(detective1); Destroy(detective2); Destroy(detective3); Destroy(detective4); Destroy(detective5);
			Destroy(detective6); Destroy(detective7); Destroy(detective8); Destroy(detectiveUni1); Destroy(detectiveUni2); Destroy(detectiveUni3);
			Destroy(detectiveUni4); Destroy(detectiveUni5); Destroy(detectiveUni6); Destroy(detectiveUni7); Destroy(detectiveUni8); Destroy(penguinPin1);
			Destroy(penguinPin2); Destroy(penguinPin3); Destroy(penguin1); Destroy(penguin2); Destroy(penguin3); Destroy(penguin4); Destroy(penguin5);
			Destroy(penguin6); Destroy(penguin7); Destroy(penguin8); Destroy(penguinUni1); Destroy(penguinUni2); Destroy(penguinUni3);
			Destroy(penguinUni4); Destroy(penguinUni5); Destroy(penguinUni6); Destroy(penguinUni7); Destroy(penguinUni8); Destroy(discoPin1);
			Destroy(discoPin2); Destroy(discoPin3); Destroy(disco1); Destroy(disco2); Destroy(disco3); Destroy(disco4); Destroy(disco5);
			Destroy(disco6); Destroy(disco7); Destroy(disco8); Destroy(discoUni1); Destroy(discoUni2); Destroy(discoUni3);
			Destroy(discoUni4); Destroy(discoUni5); Destroy(discoUni6); Destroy(discoUni7); Destroy(discoUni8); Destroy(wolfPin1);
			Destroy(wolfPin2); Destroy(wolfPin3); Destroy(wolf1); Destroy(wolf2); Destroy(wolf3); Destroy(wolf4); Destroy(wolf5);
			Destroy(wolf6); Destroy(wolf7); Destroy(wolf8); Destroy(wolfUni1); Destroy(wolfUni2); Destroy(wolfUni3);
			Destroy(wolfUni4); Destroy(wolfUni5); Destroy(wolfUni6); Destroy(wolfUni7); Destroy(wolfUni8); Destroy(yesManPin1);
			Destroy(yesManPin2); Destroy(yesManPin3); Destroy(yesMan1); Destroy(yesMan2); Destroy(yesMan3); Destroy(yesMan4); Destroy(yesMan5);
			Destroy(yesMan6); Destroy(yesMan7); Destroy(yesMan8); Destroy(yesManUni1); Destroy(yesManUni2); Destroy(yesManUni3);
			// The calls name their fields directly instead of looping over a collection, so this
			// list does not grow or shrink with the fields and has to be kept in step by hand.
			// Renaming or deleting a field also means changing its call here, or the class stops
			// compiling.
			Destroy(yesManUni4); Destroy(yesManUni5); Destroy(yesManUni6); Destroy(yesManUni7); Destroy(yesManUni8); Destroy(wizardPin1);
			Destroy(wizardPin2); Destroy(wizardPin3); Destroy(wizard1); Destroy(wizard2); Destroy(wizard3); Destroy(wizard4); Destroy(wizard5);
			Destroy(wizard6); Destroy(wizard7); Destroy(wizard8); Destroy(wizardUni1); Destroy(wizardUni2); Destroy(wizardUni3);
			Destroy(wizardUni4); Destroy(wizardUni5); Destroy(wizardUni6); Destroy(wizardUni7); Destroy(wizardUni8); Destroy(samuraiPin1);
			Destroy(samuraiPin2); Destroy(samuraiPin3); Destroy(samurai1); Destroy(samurai2); Destroy(samurai3); Destroy(samurai4); Destroy(samurai5);
			Destroy(samurai6); Destroy(samurai7); Destroy(samurai8); Destroy(samuraiUni1); Destroy(samuraiUni2); Destroy(samuraiUni3);
			Destroy(samuraiUni4); Destroy(samuraiUni5); Destroy(samuraiUni6); Destroy(samuraiUni7); Destroy(samuraiUni8); Destroy(pingpongPin1);
			Destroy(pingpongPin2); Destroy(pingpongPin3); Destroy(pingpong1); Destroy(pingpong2); Destroy(pingpong3); Destroy(pingpong4); Destroy(pingpong5);
			Destroy(pingpong6); Destroy(pingpong7); Destroy(pingpong8); Destroy(pingpongUni1); Destroy(pingpongUni2); Destroy(pingpongUni3);
			Destroy(pingpongUni4); Destroy(pingpongUni5); Destroy(pingpongUni6); Destroy(pingpongUni7); Destroy(pingpongUni8); Destroy(elvisPin1);
			Destroy(elvisPin2); Destroy(elvisPin3); Destroy(elvis1); Destroy(elvis2); Destroy(elvis3); Destroy(elvis4); Destroy(elvis5);
			Destroy(elvis6); Destroy(elvis7); Destroy(elvis8); Destroy(elvisUni1); Destroy(elvisUni2); Destroy(elvisUni3);
			Destroy(elvisUni4); Destroy(elvisUni5); Destroy(elvisUni6); Destroy(elvisUni7); Destroy(elvisUni8); Destroy(hockeyPin1);
			Destroy(hockeyPin2); Destroy(hockeyPin3); Destroy(hockey1); Destroy(hockey2); Destroy(hockey3); Destroy(hockey4); Destroy(hockey5);
			Destroy(hockey6); Destroy(hockey7); Destroy(hockey8); Destroy(hockeyUni1); Destroy(hockeyUni2); Destroy(hockeyUni3);
			Destroy(hockeyUni4); Destroy(hockeyUni5); Destroy(hockeyUni6); Destroy(hockeyUni7); Destroy(hockeyUni8); Destroy(sheepPin1);
			Destroy(sheepPin2); Destroy(sheepPin3); Destroy(sheep1); Destroy(sheep2); Destroy(sheep3); Destroy(sheep4); Destroy(sheep5);
			Destroy(sheep6); Destroy(sheep7); Destroy(sheep8); Destroy(sheepUni1); Destroy(sheepUni2); Destroy(sheepUni3);
			Destroy(sheepUni4); Destroy(sheepUni5); Destroy(sheepUni6); Destroy(sheepUni7); Destroy(sheepUni8); Destroy(robinhoodPin1);
			Destroy(robinhoodPin2); Destroy(robinhoodPin3); Destroy(robinhood1); Destroy(robinhood2); Destroy(robinhood3); Destroy(robinhood4); Destroy(robinhood5);
			Destroy(robinhood6); Destroy(robinhood7); Destroy(robinhood8); Destroy(robinhoodUni1); Destroy(robinhoodUni2); Destroy(robinhoodUni3);
			Destroy(robinhoodUni4); Destroy(robinhoodUni5); Destroy(robinhoodUni6); Destroy(robinhoodUni7); Destroy(robinhoodUni8); Destroy(soccerPin1);
			Destroy(soccerPin2); Destroy(soccerPin3); Destroy(soccer1); Destroy(soccer2); Destroy(soccer3); Destroy(soccer4); Destroy(soccer5);
			Destroy(soccer6); Destroy(soccer7); Destroy(soccer8); Destroy(soccerUni1); Destroy(soccerUni2); Destroy(soccerUni3);
			Destroy(soccerUni4); Destroy(soccerUni5); Destroy(soccerUni6); Destroy(soccerUni7); Destroy(soccerUni8); Destroy(coyotePin1);
			Destroy(coyotePin2); Destroy(coyotePin3); Destroy(coyote1); Destroy(coyote2); Destroy(coyote3); Destroy(coyote4); Destroy(coyote5);
			Destroy(coyote6); Destroy(coyote7); Destroy(coyote8); Destroy(coyoteUni1); Destroy(coyoteUni2); Destroy(coyoteUni3);
			Destroy(coyoteUni4); Destroy(coyoteUni5); Destroy(coyoteUni6); Destroy(coyoteUni7); Destroy(coyoteUni8); Destroy(judgePin1);
			Destroy(judgePin2); Destroy(judgePin3); Destroy(judge1); Destroy(judge2); Destroy(judge3); Destroy(judge4); Destroy(judge5);
			Destroy(judge6); Destroy(judge7); Destroy(judge8); Destroy(judgeUni1); Destroy(judgeUni2); Destroy(judgeUni3);
			Destroy(judgeUni4); Destroy(judgeUni5); Destroy(judgeUni6); Destroy(judgeUni7); Destroy(judgeUni8); Destroy(dentistPin1);
			Destroy(dentistPin2); Destroy(dentistPin3); Destroy(dentist1); Destroy(dentist2); Destroy(dentist3); Destroy(dentist4); Destroy(dentist5);
			Destroy(dentist6); Destroy(dentist7); Destroy(dentist8); Destroy(dentistUni1); Destroy(dentistUni2); Destroy(dentistUni3);
			Destroy(dentistUni4); Destroy(dentistUni5); Destroy(dentistUni6); Destroy(dentistUni7); Destroy(dentistUni8); Destroy(basketballPin1);
			Destroy(basketballPin2); Destroy(basketballPin3); Destroy(basketball1); Destroy(basketball2); Destroy(basketball3); Destroy(basketball4); Destroy(basketball5);
			Destroy(basketball6); Destroy(basketball7); Destroy(basketball8); Destroy(basketballUni1); Destroy(basketballUni2); Destroy(basketballUni3);
			Destroy(basketballUni4); Destroy(basketballUni5); Destroy(basketballUni6); Destroy(basketballUni7); Destroy(basketballUni8); Destroy(eskimoPin1);
			Destroy(eskimoPin2); Destroy(eskimoPin3); Destroy(eskimo1); Destroy(eskimo2); Destroy(eskimo3); Destroy(eskimo4); Destroy(eskimo5);
			Destroy(eskimo6); Destroy(eskimo7); Destroy(eskimo8); Destroy(eskimoUni1); Destroy(eskimoUni2); Destroy(eskimoUni3);
			Destroy(eskimoUni4); Destroy(eskimoUni5); Destroy(eskimoUni6); Destroy(eskimoUni7); Destroy(eskimoUni8); Destroy(hipsterPin1);
			Destroy(hipsterPin2); Destroy(hipsterPin3); Destroy(hipster1); Destroy(hipster2); Destroy(hipster3); Destroy(hipster4); Destroy(hipster5);
			Destroy(hipster6); Destroy(hipster7); Destroy(hipster8); Destroy(hipsterUni1); Destroy(hipsterUni2); Destroy(hipsterUni3);
			Destroy(hipsterUni4); Destroy(hipsterUni5); Destroy(hipsterUni6); Destroy(hipsterUni7); Destroy(hipsterUni8); Destroy(tennisPin1);
			Destroy(tennisPin2); Destroy(tennisPin3); Destroy(tennis1); Destroy(tennis2); Destroy(tennis3); Destroy(tennis4); Destroy(tennis5);
			Destroy(tennis6); Destroy(tennis7); Destroy(tennis8); Destroy(tennisUni1); Destroy(tennisUni2); Destroy(tennisUni3);
			Destroy(tennisUni4); Destroy(tennisUni5); Destroy(tennisUni6); Destroy(tennisUni7); Destroy(tennisUni8); Destroy(plumberPin1);
			Destroy(plumberPin2); Destroy(plumberPin3); Destroy(plumber1); Destroy(plumber2); Destroy(plumber3); Destroy(plumber4); Destroy(plumber5);
			Destroy(plumber6); Destroy(plumber7); Destroy(plumber8); Destroy(plumberUni1); Destroy(plumberUni2); Destroy(plumberUni3);
			Destroy(plumberUni4); Destroy(plumberUni5); Destroy(plumberUni6); Destroy(plumberUni7); Destroy(plumberUni8); Destroy(godfatherPin1);
			Destroy(godfatherPin2); Destroy(godfatherPin3); Destroy(godfather1); Destroy(godfather2); Destroy(godfather3); Destroy(godfather4); Destroy(godfather5);
			Destroy(godfather6); Destroy(godfather7); Destroy(godfather8); Destroy(godfatherUni1); Destroy(godfatherUni2); Destroy(godfatherUni3);
			Destroy(godfatherUni4); Destroy(godfatherUni5); Destroy(godfatherUni6); Destroy(godfatherUni7); Destroy(godfatherUni8); Destroy(lumberjackPin1);
			Destroy(lumberjackPin2); Destroy(lumberjackPin3); Destroy(lumberjack1); Destroy(lumberjack2); Destroy(lumberjack3); Destroy(lumberjack4); Destroy(lumberjack5);
			Destroy(lumberjack6); Destroy(lumberjack7); Destroy(lumberjack8); Destroy(lumberjackUni1); Destroy(lumberjackUni2); Destroy(lumberjackUni3);
			Destroy(lumberjackUni4); Destroy(lumberjackUni5); Destroy(lumberjackUni6); Destroy(lumberjackUni7); Destroy(lumberjackUni8); Destroy(rockstarPin1);
			Destroy(rockstarPin2); Destroy(rockstarPin3); Destroy(rockstar1); Destroy(rockstar2); Destroy(rockstar3); Destroy(rockstar4); Destroy(rockstar5);
			Destroy(rockstar6); Destroy(rockstar7); Destroy(rockstar8); Destroy(rockstarUni1); Destroy(rockstarUni2); Destroy(rockstarUni3);
			Destroy(rockstarUni4); Destroy(rockstarUni5); Destroy(rockstarUni6); Destroy(rockstarUni7); Destroy(rockstarUni8); Destroy(pilotPin1);
			Destroy(pilotPin2); Destroy(pilotPin3); Destroy(pilot1); Destroy(pilot2); Destroy(pilot3); Destroy(pilot4); Destroy(pilot5);
			Destroy(pilot6); Destroy(pilot7); Destroy(pilot8); Destroy(pilotUni1); Destroy(pilotUni2); Destroy(pilotUni3);
			// Every call in the list is only scheduled during this method. None of the listed
			// objects is gone while later calls in the list run, so an object destroyed earlier in
			// the list is still present when a later one is scheduled.
			Destroy(pilotUni4); Destroy(pilotUni5); Destroy(pilotUni6); Destroy(pilotUni7); Destroy(pilotUni8); Destroy(stewartPin1);
			Destroy(stewartPin2); Destroy(stewartPin3); Destroy(stewart1); Destroy(stewart2); Destroy(stewart3); Destroy(stewart4); Destroy(stewart5);
			Destroy(stewart6); Destroy(stewart7); Destroy(stewart8); Destroy(stewartUni1); Destroy(stewartUni2); Destroy(stewartUni3);
			Destroy(stewartUni4); Destroy(stewartUni5); Destroy(stewartUni6); Destroy(stewartUni7); Destroy(stewartUni8); Destroy(policePin1);
			Destroy(policePin2); Destroy(policePin3); Destroy(police1); Destroy(police2); Destroy(police3); Destroy(police4); Destroy(police5);
			Destroy(police6); Destroy(police7); Destroy(police8); Destroy(policeUni1); Destroy(policeUni2); Destroy(policeUni3);
			Destroy(policeUni4); Destroy(policeUni5); Destroy(policeUni6); Destroy(policeUni7); Destroy(policeUni8); Destroy(firePin1);
			Destroy(firePin2); Destroy(firePin3); Destroy(fire1); Destroy(fire2); Destroy(fire3); Destroy(fire4); Destroy(fire5);
			Destroy(fire6); Destroy(fire7); Destroy(fire8); Destroy(fireUni1); Destroy(fireUni2); Destroy(fireUni3);
			Destroy(fireUni4); Destroy(fireUni5); Destroy(fireUni6); Destroy(fireUni7); Destroy(fireUni8); Destroy(vikingPin1);
			Destroy(vikingPin2); Destroy(vikingPin3); Destroy(viking1); Destroy(viking2); Destroy(viking3); Destroy(viking4); Destroy(viking5);
			Destroy(viking6); Destroy(viking7); Destroy(viking8); Destroy(vikingUni1); Destroy(vikingUni2); Destroy(vikingUni3);
			Destroy(vikingUni4); Destroy(vikingUni5); Destroy(vikingUni6); Destroy(vikingUni7); Destroy(vikingUni8); Destroy(mormonPin1);
			Destroy(mormonPin2); Destroy(mormonPin3); Destroy(mormon1); Destroy(mormon2); Destroy(mormon3); Destroy(mormon4); Destroy(mormon5);
			Destroy(mormon6); Destroy(mormon7); Destroy(mormon8); Destroy(mormonUni1); Destroy(mormonUni2); Destroy(mormonUni3);
			Destroy(mormonUni4); Destroy(mormonUni5); Destroy(mormonUni6); Destroy(mormonUni7); Destroy(mormonUni8); Destroy(hunterPin1);
			Destroy(hunterPin2); Destroy(hunterPin3); Destroy(hunter1); Destroy(hunter2); Destroy(hunter3); Destroy(hunter4); Destroy(hunter5);
			Destroy(hunter6); Destroy(hunter7); Destroy(hunter8); Destroy(hunterUni1); Destroy(hunterUni2); Destroy(hunterUni3);
			Destroy(hunterUni4); Destroy(hunterUni5); Destroy(hunterUni6); Destroy(hunterUni7); Destroy(hunterUni8); Destroy(sasqPin1);
			Destroy(sasqPin2); Destroy(sasqPin3); Destroy(sasq1); Destroy(sasq2); Destroy(sasq3); Destroy(sasq4); Destroy(sasq5);
			Destroy(sasq6); Destroy(sasq7); Destroy(sasq8); Destroy(sasqUni1); Destroy(sasqUni2); Destroy(sasqUni3);
			Destroy(sasqUni4); Destroy(sasqUni5); Destroy(sasqUni6); Destroy(sasqUni7); Destroy(sasqUni8); Destroy(grimPin1);
			Destroy(grimPin2); Destroy(grimPin3); Destroy(grim1); Destroy(grim2); Destroy(grim3); Destroy(grim4); Destroy(grim5);
			Destroy(grim6); Destroy(grim7); Destroy(grim8); Destroy(grimUni1); Destroy(grimUni2); Destroy(grimUni3);
			Destroy(grimUni4); Destroy(grimUni5); Destroy(grimUni6); Destroy(grimUni7); Destroy(grimUni8); Destroy(jackPin1);
			Destroy(jackPin2); Destroy(jackPin3); Destroy(jack1); Destroy(jack2); Destroy(jack3); Destroy(jack4); Destroy(jack5);
			Destroy(jack6); Destroy(jack7); Destroy(jack8); Destroy(jackUni1); Destroy(jackUni2); Destroy(jackUni3);
			Destroy(jackUni4); Destroy(jackUni5); Destroy(jackUni6); Destroy(jackUni7); Destroy(jackUni8); Destroy(queenPin1);
			Destroy(queenPin2); Destroy(queenPin3); Destroy(queen1); Destroy(queen2); Destroy(queen3); Destroy(queen4); Destroy(queen5);
			Destroy(queen6); Destroy(queen7); Destroy(queen8); Destroy(queenUni1); Destroy(queenUni2); Destroy(queenUni3);
			Destroy(queenUni4); Destroy(queenUni5); Destroy(queenUni6); Destroy(queenUni7); Destroy(queenUni8); Destroy(kingPin1);
			Destroy(kingPin2); Destroy(kingPin3); Destroy(king1); Destroy(king2); Destroy(king3); Destroy(king4); Destroy(king5);
			Destroy(king6); Destroy(king7); Destroy(king8); Destroy(kingUni1); Destroy(kingUni2); Destroy(kingUni3);
			Destroy(kingUni4); Destroy(kingUni5); Destroy(kingUni6); Destroy(kingUni7); Destroy(kingUni8); Destroy(lifeguardPin1);
			Destroy(lifeguardPin2); Destroy(lifeguardPin3); Destroy(lifeguard1); Destroy(lifeguard2); Destroy(lifeguard3); Destroy(lifeguard4); Destroy(lifeguard5);
			Destroy(lifeguard6); Destroy(lifeguard7); Destroy(lifeguard8); Destroy(lifeguardUni1); Destroy(lifeguardUni2); Destroy(lifeguardUni3);
			Destroy(lifeguardUni4); Destroy(lifeguardUni5); Destroy(lifeguardUni6); Destroy(lifeguardUni7); Destroy(lifeguardUni8); Destroy(konaPin1);
			Destroy(konaPin2); Destroy(konaPin3); Destroy(kona1); Destroy(kona2); Destroy(kona3); Destroy(kona4); Destroy(kona5);
			Destroy(kona6); Destroy(kona7); Destroy(kona8); Destroy(konaUni1); Destroy(konaUni2); Destroy(konaUni3);
			Destroy(konaUni4); Destroy(konaUni5); Destroy(konaUni6); Destroy(konaUni7); Destroy(konaUni8); Destroy(musclesPin1);
			Destroy(musclesPin2); Destroy(musclesPin3); Destroy(muscles1); Destroy(muscles2); Destroy(muscles3); Destroy(muscles4); Destroy(muscles5);
			Destroy(muscles6); Destroy(muscles7); Destroy(muscles8); Destroy(musclesUni1); Destroy(musclesUni2); Destroy(musclesUni3);
			Destroy(musclesUni4); Destroy(musclesUni5); Destroy(musclesUni6); Destroy(musclesUni7); Destroy(musclesUni8); Destroy(surferPin1);
			Destroy(surferPin2); Destroy(surferPin3); Destroy(surfer1); Destroy(surfer2); Destroy(surfer3); Destroy(surfer4); Destroy(surfer5);
			Destroy(surfer6); Destroy(surfer7); Destroy(surfer8); Destroy(surferUni1); Destroy(surferUni2); Destroy(surferUni3);
			Destroy(surferUni4); Destroy(surferUni5); Destroy(surferUni6); Destroy(surferUni7); Destroy(surferUni8); Destroy(sharksuitPin1);
			Destroy(sharksuitPin2); Destroy(sharksuitPin3); Destroy(sharksuit1); Destroy(sharksuit2); Destroy(sharksuit3); Destroy(sharksuit4); Destroy(sharksuit5);
			Destroy(sharksuit6); Destroy(sharksuit7); Destroy(sharksuit8); Destroy(sharksuitUni1); Destroy(sharksuitUni2); Destroy(sharksuitUni3);
			Destroy(sharksuitUni4); Destroy(sharksuitUni5); Destroy(sharksuitUni6); Destroy(sharksuitUni7); Destroy(sharksuitUni8); Destroy(couchPin1);
			Destroy(couchPin2); Destroy(couchPin3); Destroy(couch1); Destroy(couch2); Destroy(couch3); Destroy(couch4); Destroy(couch5);
			Destroy(couch6); Destroy(couch7); Destroy(couch8); Destroy(couchUni1); Destroy(couchUni2); Destroy(couchUni3);
			Destroy(couchUni4); Destroy(couchUni5); Destroy(couchUni6); Destroy(couchUni7); Destroy(couchUni8); Destroy(flickPin1);
			Destroy(flickPin2); Destroy(flickPin3); Destroy(flick1); Destroy(flick2); Destroy(flick3); Destroy(flick4); Destroy(flick5);
			Destroy(flick6); Destroy(flick7); Destroy(flick8); Destroy(flickUni1); Destroy(flickUni2); Destroy(flickUni3);
			Destroy(flickUni4); Destroy(flickUni5); Destroy(flickUni6); Destroy(flickUni7); Destroy(flickUni8); Destroy(armchairPin1);
			Destroy(armchairPin2); Destroy(armchairPin3); Destroy(armchair1); Destroy(armchair2); Destroy(armchair3); Destroy(armchair4); Destroy(armchair5);
			Destroy(armchair6); Destroy(armchair7); Destroy(armchair8); Destroy(armchairUni1); Destroy(armchairUni2); Destroy(armchairUni3);
			// This is the last call in the list, and the method ends here. The hiding, flag
			// change, raycaster change and camera switch above are already in effect, while every
			// object in the list is still waiting for Unity to remove it at the end of the frame.
			// Anything added after this call runs before that removal.
			Destroy(armchairUni4); Destroy(armchairUni5); Destroy(armchairUni6); Destroy(armchairUni7); Destroy(armchairUni8);
    }

}
