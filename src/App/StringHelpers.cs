namespace App
{
    public static class StringComparer
    {
        public static bool AreEqual(string a, string b)
        {
            return string.Equals(a, b, System.StringComparison.Ordinal);
        }
    }

    public static class StringBuffers
    {
        public static string[] CreateStrings(int count)
        {
            return new string[count];
        }
    }

    public static class StringConcat
    {
        public static string ConcatTwo(string a, string b)
        {
            return a + b;
        }
    }

    public static class StringConcat2
    {
        public static string Concat(string[] parts)
        {
            return string.Concat(parts);
        }
    }

    public static class StringJoinThree
    {
        public static string JoinThree(string a, string b, string c)
        {
            return a + b + c;
        }
    }

    public static class StringJoinFour
    {
        public static string JoinFour(string a, string b, string c, string d)
        {
            return a + b + c + d;
        }
    }

    public static class ObjectJoinThree
    {
        public static string JoinObjects(object a, object b, object c)
        {
            return string.Concat(a, b, c);
        }
    }
}
