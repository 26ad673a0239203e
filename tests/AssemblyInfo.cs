// Windows Forms under Mono is not safe for forms created on several threads at once (X input
// contexts): the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
