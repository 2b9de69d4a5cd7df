/*
 * Checks that DeepClone returns a separate Category whose cateName matches the source's.
 */
using App;
using Xunit;

namespace App.Tests
{
    public class JsonExtensionsTests
    {
        [Fact]
        public void DeepCloneCopiesMembersIntoAnotherInstance()
        {
            Category source = new Category { cateName = "디자인" };
            Category clone = source.DeepClone();
            Assert.NotSame(source, clone);
            Assert.Equal("디자인", clone.cateName);
        }
    }
}
