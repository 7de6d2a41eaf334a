using System;

namespace Garrolix.Instruction.Client
{
    internal static class TermSemesterExtensions
    {
        /// <summary>
        /// Only the four listed codes are accepted. Any other number throws rather than producing
        /// an undefined enum value.
        /// </summary>
        public static TermSemester ToTermSemester(this int value)
        {
            if (value == 0)
            {
                return TermSemester.Zero;
            }
            if (value == 2)
            {
                return TermSemester.Two;
            }
            if (value == 4)
            {
                return TermSemester.Four;
            }
            if (value == 6)
            {
                return TermSemester.Six;
            }
            throw new ArgumentOutOfRangeException(nameof(value), value, "Unknown TermSemester value.");
        }
    }
}
