// Stand-in for the framework's runner, which no registry here serves: it starts one project scope
// holding "profileName" from the first argument, then runs each step as its own test, in the
// parts' folder and name order, on a new instance with a new context over that project scope.
using System;
using System.Collections.Generic;
using Telerik.ApiTesting.Framework;

var project = new Dictionary<string, object>();
if (args.Length > 0)
{
    project["profileName"] = args[0];
}

Run(new ApiTests.ghklj(), test => test.TestMethod1());
Run(new ApiTestProfiles.Changeprofilecredentialsfornexttest(), test => test.TestMethod());
Run(new ApiTestProfiles.Setprofilecredentials(), test => test.TestMethod());

void Run<T>(T test, Action<T> step) where T : ApiTestBase
{
    test.Context = new TestContext(project);
    try
    {
        step(test);
        Console.WriteLine($"{test.GetType().Name}: {test.Context.GetValue("username")} / {test.Context.GetValue("password")}");
    }
    catch (Exception e)
    {
        Console.WriteLine($"{test.GetType().Name}: {e.Message}");
    }
}
