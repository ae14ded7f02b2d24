/*
 * Asserts that MoreLinq's MaxBy and MinBy, run over indices, yield the index of the first extreme
 * value.
 */
using System.Linq;
using MoreLinq;
using Xunit;

namespace Status.Tests
{
    public class MoreEnumerableTests
    {
        [Fact]
        public void MaxByAndMinByPickTheFirstExtremeElement()
        {
            var likelihoods = new[] { 0.2, 0.9, 0.1, 0.9 };
            // 0.9 sits at indices 1 and 3, so the expected 1 means the earlier of tied maxima
            // wins.
            Assert.Equal(1, Enumerable.Range(0, likelihoods.Length).MaxBy(i => likelihoods[i]));
            Assert.Equal(2, Enumerable.Range(0, likelihoods.Length).MinBy(i => likelihoods[i]));
        }
    }
}
