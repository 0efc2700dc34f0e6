/*
 * Declares enumerations for a user's gender, connection, education, ethnicity, marital status and
 * sexual orientation.
 */
using UnityEngine;

namespace FyberPlugin
{
	#region enums

	/// <summary>
	/// An enumeration of the possible genders the user can select
	/// </summary>
	public enum UserGender
	{
		male,

		female,

		other
	}

	#endregion

	public enum UserConnection
	{ 
		wifi, three_g
	}

	public enum UserEducation
	{
		other, none, high_school, in_college, some_college, associates, bachelors, masters, doctorate
	}

	public enum UserEthnicity
	{ 
		asian, black, hispanic, indian, middle_eastern, native_american, pacific_islander, white, other
	}

	/// <summary>
	/// The explicit int base is the default anyway, so values run from single = 0 to engaged = 4 in
	/// declaration order.
	/// </summary>
	public enum UserMaritalStatus : int
	{
		single, relationship, married, divorced, engaged
	}

	public enum UserSexualOrientation
	{
		straight, bisexual, gay, unknown
	}
}
