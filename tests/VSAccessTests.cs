using System;
using VSAccess;
using Xunit;

public class VSAccessTests
{
    [Fact]
    public void ScriptQueryReachesVSQuery()
    {
        Engine.Script("solutionOpened\tquery\tresetModuleMap");
        new VSQuery();
        new Debugger().OnAfterOpenSolution(null, 0);
        Assert.Contains("osg: query resetModuleMap -> 1", Engine.Lines());
    }
}
