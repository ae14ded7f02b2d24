// The statistics program keeps its main window and data in static classes (Controller, Model), and its forms
// must not be driven from two threads at once: the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
