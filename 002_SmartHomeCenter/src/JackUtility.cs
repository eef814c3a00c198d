/*
 * Turns a string into 16 characters that depend only on a position-weighted sum of its UTF-8
 * bytes; every output character is that sum plus a fixed offset, written to the slots in a fixed,
 * non-sequential order.
 */
using System.Text;

namespace Smart_Home_Center
{
    public static class JackUtility
    {
        // Bildet aus dem übergebenen JackInitializer ein Feld aus 16 Zeichen
        public static char[] GetJack(string pJackInitializer)
        {
            int i = 0;
            int sumJackCharacter = 0;
            // Non-ASCII characters count as several bytes here.
            byte[] jackInitializerCharacters = System.Text.Encoding.UTF8.GetBytes(pJackInitializer);

            char[] JackKitArray = new char[16];
            foreach (byte jackCharacter in jackInitializerCharacters)
            {
                i++;
                // i counts from 1: odd positions subtract the byte, even ones add it plus 2*i. For
                // "ab" (bytes 97, 98): 0-97 = -97, then -97+98+4 = 5, so slot 0 gets 7.
                if (i % 2 == 0)
                {
                    sumJackCharacter += jackCharacter + 2 * i;
                }
                else
                {
                    sumJackCharacter -= jackCharacter;
                }
            }
            sumJackCharacter = sumJackCharacter + 2;
            JackKitArray[0] = (char)sumJackCharacter;
            // Casting a negative sum to char wraps around in the default unchecked context, so -57
            // becomes 65479; an empty string puts 2 in slot 0 and 65474 in slot 2.
            sumJackCharacter = sumJackCharacter - 64;
            JackKitArray[2] = (char)sumJackCharacter;
            sumJackCharacter = sumJackCharacter + 3;
            JackKitArray[1] = (char)sumJackCharacter;
            sumJackCharacter = sumJackCharacter + 2;
            JackKitArray[4] = (char)sumJackCharacter;
            sumJackCharacter = sumJackCharacter - 1;
            JackKitArray[6] = (char)sumJackCharacter;
            sumJackCharacter = sumJackCharacter - 2;
            JackKitArray[8] = (char)sumJackCharacter;
            sumJackCharacter = sumJackCharacter + 4;
            JackKitArray[14] = (char)sumJackCharacter;
            sumJackCharacter = sumJackCharacter - 1;
            JackKitArray[15] = (char)sumJackCharacter;
            sumJackCharacter = sumJackCharacter + 58;
            JackKitArray[5] = (char)sumJackCharacter;
            sumJackCharacter = sumJackCharacter + 3;
            JackKitArray[11] = (char)sumJackCharacter;
            sumJackCharacter = sumJackCharacter - 6;
            JackKitArray[3] = (char)sumJackCharacter;
            sumJackCharacter = sumJackCharacter + 5;
            JackKitArray[10] = (char)sumJackCharacter;
            sumJackCharacter = sumJackCharacter - 11;
            JackKitArray[13] = (char)sumJackCharacter;
            sumJackCharacter = sumJackCharacter + 1;
            JackKitArray[12] = (char)sumJackCharacter;
            sumJackCharacter = sumJackCharacter + 2;
            JackKitArray[7] = (char)sumJackCharacter;
            sumJackCharacter = sumJackCharacter - 6;
            JackKitArray[9] = (char)sumJackCharacter;

            return JackKitArray;
        }
    }
}
