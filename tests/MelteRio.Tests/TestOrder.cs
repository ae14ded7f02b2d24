// Windows Forms under Mono draws text through libgdiplus and pango, which must not be used from two threads at
// once (the test host crashed in pango when two control tests ran side by side): the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
