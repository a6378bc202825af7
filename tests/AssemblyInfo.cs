[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("BRIVEVIK.Tests.App.QuitLastOrderer", "BRIVEVIK.Tests")]
