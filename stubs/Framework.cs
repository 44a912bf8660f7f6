// Stand-in for the API-testing framework that the steps import, which no registry here serves:
// only the members the steps call. A context keeps one test's values and reads through to the
// project scope that it is given and that later tests share.
using System.Collections.Generic;

namespace Telerik.ApiTesting.Framework
{
    public abstract class ApiTestBase
    {
        public TestContext Context { get; set; }
    }

    public class TestContext
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private readonly Dictionary<string, object> project;

        public TestContext(Dictionary<string, object> project)
        {
            this.project = project;
        }

        public object GetValue(string name)
        {
            return values.TryGetValue(name, out var value) || project.TryGetValue(name, out value) ? value : null;
        }

        public void SetValue(string name, object value)
        {
            values[name] = value;
        }

        public void SetValue(string name, object value, Abstractions.SetValueScope scope)
        {
            SetValue(name, value);
            project[name] = value;
        }
    }
}

namespace Telerik.ApiTesting.Framework.Abstractions
{
    public enum SetValueScope
    {
        Project
    }
}

namespace Telerik.ApiTesting.Framework.ObjectContent.Json { }
namespace Telerik.ApiTesting.Framework.ObjectContent.Xml { }
namespace Telerik.ApiTesting.Framework.ObjectContent.WwwForm { }
namespace Telerik.ApiTesting.Framework.Configuration { }
namespace Telerik.ApiTesting.Framework.Enumerations { }
namespace Telerik.ApiTesting.Framework.Hooks.Initialization { }
namespace Telerik.ApiTesting.Framework.Hooks.Scopes { }
namespace Telerik.ApiTesting.Framework.Providers.HtmlProvider.Model.Elements { }
namespace Telerik.ApiTesting.Framework.Providers.HtmlProvider.Extensions { }
namespace Telerik.ApiTesting.Framework.Requests { }
namespace Telerik.ApiTesting.Framework.Responses { }
