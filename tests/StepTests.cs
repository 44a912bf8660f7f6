/*
 * Checks which credentials each profile step chooses from the shared "profileName" value. Each
 * test seeds one project dictionary, runs a step on a fresh context over it, and compares the
 * "username" and "password" it leaves. xUnit builds a new StepTests per test, so that dictionary
 * starts empty each time.
 */
using System;
using System.Collections.Generic;
using ApiTestProfiles;
using ApiTests;
using Telerik.ApiTesting.Framework;
using Xunit;

public class StepTests
{
    private readonly Dictionary<string, object> project = new Dictionary<string, object>();

    /// <summary>
    /// Each step gets its own context, so only project-scope values carry between runs.
    /// </summary>
    private T Run<T>(T test, Action<T> step) where T : ApiTestBase
    {
        test.Context = new TestContext(project);
        step(test);
        return test;
    }

    private static void AssertCredentials(ApiTestBase test, string username, string password)
    {
        Assert.Equal(username, test.Context.GetValue("username"));
        Assert.Equal(password, test.Context.GetValue("password"));
    }

    [Theory]
    [InlineData("Jane", "Jane", "<jane-password>")]
    [InlineData("jane", "John", "<john-password>")]
    public void GhkljPicksJaneOnlyForExactName(string profileName, string username, string password)
    {
        project["profileName"] = profileName;
        AssertCredentials(Run(new ghklj(), test => test.TestMethod1()), username, password);
    }

    [Fact]
    public void GhkljThrowsWithoutProfileName()
    {
        // With no "profileName" anywhere, GetValue returns null, and the step is expected to throw
        // on it.
        Assert.Throws<NullReferenceException>(() => Run(new ghklj(), test => test.TestMethod1()));
    }

    [Theory]
    [InlineData("Jane", "Jane", "JanesPass")]
    [InlineData("", "John", "JohnsPass")]
    public void SetprofilecredentialsPicksJaneOnlyForJane(string profileName, string username, string password)
    {
        project["profileName"] = profileName;
        AssertCredentials(Run(new Setprofilecredentials(), test => test.TestMethod()), username, password);
    }

    [Fact]
    public void ChangeprofilecredentialsfornexttestSwitchesLaterTestsToJane()
    {
        project["profileName"] = "John";
        AssertCredentials(Run(new Changeprofilecredentialsfornexttest(), test => test.TestMethod()), "Jane", "JanesPass");
        // Passes only if the previous step stored project-scope values that override the earlier
        // "John".
        AssertCredentials(Run(new Setprofilecredentials(), test => test.TestMethod()), "Jane", "JanesPass");
    }
}
