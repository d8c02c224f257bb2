using Xunit;

namespace SilverlightApplication1.Tests
{
    public class DataItemTests
    {
        [Fact]
        public void GetFullPathJoinsTheTitlesFromTheTopItemDown()
        {
            // Built the way MainPage builds its items: sub-items are added through Children.
            var parent = new DataItem { Title = "Item 0" };
            var sub = new DataItem { Title = "Sub-Item 0" };
            parent.Children.Add(sub);

            Assert.Equal("Item 0|Sub-Item 0", sub.GetFullPath());
            Assert.Equal("Item 0", parent.GetFullPath());
        }
    }
}
