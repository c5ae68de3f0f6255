using Xunit;

// The library keeps the session (server address, login user) in the static Session class: a test
// that sets it for itself (HelperTests) would change it under the server tests running beside it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
