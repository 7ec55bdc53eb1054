using Xunit;

namespace ProcessSheetConverter.Tests
{
    public class ColumnItemTests
    {
        [Fact]
        public void ColumnLettersCarryPastZ()
        {
            Assert.Equal("AA", ColumnItem.GetColumnNameCell("Z", 1));
            Assert.Equal("AZ", ColumnItem.GetColumnNameCell("A", 51));
            Assert.Equal("BA", ColumnItem.GetColumnNameCell("AZ", 1));
            Assert.Equal("AB", ColumnItem.GetAlphabetByCellName("AB12"));
            Assert.Equal(string.Empty, ColumnItem.GetAlphabetByCellName("A0"));
        }
    }
}
