using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

// The game keeps its state in singletons and statics: tests run one at a time, their classes in
// the order of their names and each class's tests as they are written, so a run repeats the one before it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("ByName", "Game.Tests")]
[assembly: TestCaseOrderer("ByName", "Game.Tests")]

public class ByName : ITestCollectionOrderer, ITestCaseOrderer
{
    public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> collections)
    {
        return collections.OrderBy(c => c.DisplayName, System.StringComparer.Ordinal);
    }

    public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> cases) where T : ITestCase
    {
        return cases.OrderBy(c => ((IReflectionMethodInfo)c.TestMethod.Method).MethodInfo.MetadataToken);
    }
}

// The tests keep the game's saved settings and database in a folder of their own, so that the
// server port a run saves does not reach the player's `.persist/`.
internal static class TestData
{
    [System.Runtime.CompilerServices.ModuleInitializer]
    internal static void UseOwnFolder()
    {
        Environment.SetEnvironmentVariable("C2G_DATA", Path.Combine(AppContext.BaseDirectory, ".persist"));
    }
}
