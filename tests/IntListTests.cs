/*
 * xUnit check that an IntList starts empty and that the indexer and ToArray return all 20 added
 * values in insertion order.
 */
using Xunit;

namespace Buffers
{
    public class IntListTests
    {
        [Fact]
        public void AddGrowsAndReadsBackInOrder()
        {
            IntList list = new IntList();
            Assert.Empty(list.ToArray());
            for (int i = 0; i < 20; i++)
            {
                // Add must return the new item's zero-based position, so the i-th call returns i.
                Assert.Equal(i, list.Add(i * 3));
            }
            Assert.Equal(20, list.Count);
            int[] items = list.ToArray();
            Assert.Equal(20, items.Length);
            for (int i = 0; i < 20; i++)
            {
                Assert.Equal(i * 3, list[i]);
                Assert.Equal(i * 3, items[i]);
            }
        }
    }
}
