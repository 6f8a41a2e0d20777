// Settings files and forms share process-wide state: run the tests one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
