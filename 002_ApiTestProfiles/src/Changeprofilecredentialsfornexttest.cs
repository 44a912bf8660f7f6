/*
 * Picks the username and password a test uses, based on a profile name that this method writes
 * first.
 */
using Telerik.ApiTesting.Framework;
using Telerik.ApiTesting.Framework.Abstractions;
namespace ApiTestProfiles
{
	public class Changeprofilecredentialsfornexttest : ApiTestBase
	{
		public void TestMethod()
		{
			// Project scope keeps the profile name for later tests, not just this one.
			base.Context.SetValue("profileName","Jane",SetValueScope.Project);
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
