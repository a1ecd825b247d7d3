using Xunit;

namespace LORDEVIA.Tests
{
    public class ImageProcessClassTests
    {
        // The median filter's centre cell sees all nine values 1..9 and takes the middle one.
        [Fact]
        public void MedianTakesTheMiddleOfTheNineValues()
        {
            double[,] grid = new double[3, 3];
            for (int y = 0; y < 3; y++)
            {
                for (int x = 0; x < 3; x++)
                {
                    grid[x, y] = x + 3 * y + 1;
                }
            }

            ImageProcessClass.median(grid);

            Assert.Equal(5, grid[1, 1]);
        }
    }
}
