namespace melreRa
{
    /// <summary>
    /// Character tests in the style of C's ctype.h. Each takes a character code and returns
    /// non-zero for true; toupper returns the upper-case code.
    /// </summary>
    public static class Module1
    {
        public static int isdigit(int myChar)
        {
            return (myChar >= '0' && myChar <= '9') ? 1 : 0;
        }

        public static int isxdigit(int myChar)
        {
            return (isdigit(myChar) != 0 || (myChar >= 'A' && myChar <= 'F') || (myChar >= 'a' && myChar <= 'f')) ? 1 : 0;
        }

        public static int toupper(int myChar)
        {
            return (myChar >= 'a' && myChar <= 'z') ? myChar - 'a' + 'A' : myChar;
        }

        public static int isprint(int myChar)
        {
            return (myChar >= 0x20 && myChar <= 0x7E) ? 1 : 0;
        }
    }
}
