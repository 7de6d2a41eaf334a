/*
 * Maps raw semester integers from JSON to TermSemester values, and only 0, 2, 4 and 6 are
 * accepted.
 */
using System;

namespace Garrolix.Instruction.Client
{
    internal static class TermSemesterExtensions
    {
        public static TermSemester ToTermSemester(this int value)
        {
            if (value == 0)
            {
                return TermSemester.Unknown;
            }
            if (value == 2)
            {
                return TermSemester.Fall;
            }
            if (value == 4)
            {
                return TermSemester.Spring;
            }
            if (value == 6)
            {
                return TermSemester.Summer;
            }
            // Any other number, such as 1 or 8, throws rather than falling back to Unknown.
            throw new ArgumentOutOfRangeException(nameof(value), value, "Unknown TermSemester value.");
        }
    }
}
