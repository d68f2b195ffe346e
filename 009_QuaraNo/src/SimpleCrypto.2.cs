using System.Security.Cryptography;

namespace QuaraNo
{
    //THIS IS NOT SECURE!
    public static class SimpleCrypto
    {
        //xors every char in the string with its index; the same call encodes and decodes.
        public static string CryptIt(string val)
        {
            if (val == null) return null;
            string ret = "";
            for (int x = 0; x < val.Length; x++)
            {
                ret += ((char)(val[x] ^ x)).ToString();
            }
            return ret;
        }
    }
}
