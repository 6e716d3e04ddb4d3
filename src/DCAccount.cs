/*
 * Account-profile calls each write only their own method name to the debug output and ignore every
 * argument. No login state or profile value is kept between calls, so no call order is needed.
 * Because Debug.WriteLine runs only when DEBUG is defined, builds without DEBUG produce no output.
 */
using System.Diagnostics;

namespace ZaltaNia
{
	public enum Gender
	{
		Unknown,
		Male,
		Female
	}
	public enum AccountType
	{
		Anonymous,
		Registered,
		SianWeibo,
		QQ,
		TencentWeibo,
		ND91,
		/// <summary>
		/// Type1 restarts the numbering at 11, so Type2 through Type10 take the values 12 to 20,
		/// and the values 6 to 10 have no name.
		/// </summary>
		Type1 = 11,
		Type2,
		Type3,
		Type4,
		Type5,
		Type6,
		Type7,
		Type8,
		Type9,
		Type10
	}

	public class DCAccount
	{
		public static void login(string accountId)
		{
            Debug.WriteLine("login");
		}

		public static void logout()
		{
            Debug.WriteLine("logout");
		}

		public static void setAccountType(AccountType type)
		{
            Debug.WriteLine("setAccountType");
		}

		public static void setLevel(int level)
		{
            Debug.WriteLine("setLevel");
		}

		public static void setGender(Gender gender)
		{
            Debug.WriteLine("setGender");
		}

		public static void setAge(int age)
		{
            Debug.WriteLine("setAge");
		}

		public static void setGameServer(string server)
		{
            Debug.WriteLine("setGameServer");
		}

		public static void tag(string tag)
		{
            Debug.WriteLine("tag");
        }

		public static void unTag(string tag)
		{
            Debug.WriteLine("unTag");
        }
	}
}
