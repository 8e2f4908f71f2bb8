using Xunit;

// The pages and the serial port are single instances shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
