/*
 * Sets username and password from the stored profile name: one matching name gets its own pair,
 * and any other value gets the default pair.
 */
using Telerik.ApiTesting.Framework;
namespace ApiTestProfiles
{
	public class Setprofilecredentials : ApiTestBase
	{
		public void TestMethod()
		{
			if (Context.GetValue("profileName").ToString() == "Jane")
			{
				base.Context.SetValue("username","Jane");
				base.Context.SetValue("password","JanesPass");
				return;
			}
			base.Context.SetValue("username","John");
			base.Context.SetValue("password","JohnsPass");
		}
	}
}
