/*
 * Chooses login credentials for API tests from a profile name held in the test Context. Of the
 * test classes, only ghklj's TestMethod1 does work: it reads "profileName", matches it, and writes
 * a "username" and "password" pair back into the same Context.
 */
using Telerik.ApiTesting.Framework;
using Telerik.ApiTesting.Framework.Abstractions;
using Telerik.ApiTesting.Framework.ObjectContent.Json;
using Telerik.ApiTesting.Framework.ObjectContent.Xml;
using Telerik.ApiTesting.Framework.ObjectContent.WwwForm;
using Telerik.ApiTesting.Framework.Configuration;
using Telerik.ApiTesting.Framework.Enumerations;
using Telerik.ApiTesting.Framework.Hooks.Initialization;
using Telerik.ApiTesting.Framework.Hooks.Scopes;
using Telerik.ApiTesting.Framework.Providers.HtmlProvider.Model.Elements;
using Telerik.ApiTesting.Framework.Providers.HtmlProvider.Extensions;
using Telerik.ApiTesting.Framework.Requests;
using Telerik.ApiTesting.Framework.Responses;
using Telerik.ApiTesting.Framework.Hooks;

namespace ApiTests
{
    public class ChangeProfile_1_ : ApiTestBase
    {        
        public void TestMethod()
        {
        }
    }

    public class ChangeProfile : ApiTestBase
    {        
        public void TestMethod()
        {
        }
    }

    public class ghklj : ApiTestBase
    {        
        public void TestMethod()
        {
        }

        public void TestMethod1()
        {
            // The string match is exact and case-sensitive, so a lowercase form of a listed name
            // does not reach its case.
            switch (this.Context.GetValue("profileName").ToString())
            {
                 case "Jane":
                       this.Context.SetValue("username", "Jane");
                       this.Context.SetValue("password", "<jane-password>");
                       break;
                // This label shares the default body, so any name that doesn't match the first
                // case gets this pair, including unlisted names.
                case "John":
                default:
                       this.Context.SetValue("username", "John");
                       this.Context.SetValue("password", "<john-password>");
                       break;
            }
        }
    }
}
