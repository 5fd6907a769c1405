// Windows Forms under Mono is not safe on several test threads at once: the tests run one by one.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
