global using static BRIVEVIK.Tests.App.VisualTree;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("BRIVEVIK.Tests.App.QuitLastOrderer", "BRIVEVIK.Tests")]
