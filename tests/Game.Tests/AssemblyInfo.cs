using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

// The game keeps its state in singletons and statics: tests run one at a time, in the order of
// their class and method names, so a run repeats the one before it.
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
        return cases.OrderBy(c => c.TestMethod.TestClass.Class.Name + "." + c.TestMethod.Method.Name, System.StringComparer.Ordinal);
    }
}
