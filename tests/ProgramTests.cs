/*
 * Checks that Program.ReturnArray maps each element through LinkedMethod into a new array without
 * changing the input, and returns an empty result for empty input.
 */
using Xunit;

namespace ProgramDelegates3
{
    public class ProgramTests
    {
        [Fact]
        public void ReturnArrayMapsThroughLinkedMethodAndKeepsInput()
        {
            int[] A = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };
            int[] newArray = Program.ReturnArray(A, new Program.SomeDelegate(Program.LinkedMethod));
            // Each expected value is five times its input, so 3 becomes 15.
            Assert.Equal(new[] { 5, 10, 15, 20, 25, 30, 35, 40, 45, 50 }, newArray);
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }, A);
        }

        [Fact]
        public void ReturnArrayGivesEmptyForEmpty()
        {
            // The method group converts implicitly to the delegate type.
            Assert.Empty(Program.ReturnArray(new int[0], Program.LinkedMethod));
        }
    }
}
