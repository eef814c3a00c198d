/*
 * Encrypts and decrypts strings with AES, passing ciphertext around as uppercase hex text. The
 * static Codierung and Decodierung each build a fresh Encoder, run the key through
 * JackUtility.GetJack when p1 is 1, and call SetCrypt. SetCrypt builds both transforms from one
 * Aes instance and keeps them in fields. Encrypt and Decrypt then run one TransformFinalBlock over
 * the whole buffer, and failures are shown in a message box and returned as an error string
 * instead of thrown.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Smart_Home_Center;

namespace CoderEncoder
{
    public class Encoder
    {
        /// <summary>
        /// Decrypt sets this to true before each attempt and to false when the transform throws.
        /// </summary>
        private bool bVerschlusselt = true;

        #region AES
        /// <summary>
        /// SetCrypt replaces these on every call, and GetDecryptor returns null until SetCrypt has
        /// succeeded once.
        /// </summary>
        private Aes aes;
        ICryptoTransform decryptor;
        ICryptoTransform encryptor;


        public static string Codierung(int p1, string strText, string strKey)
        {
            try
            {
                string strCryptoKey;
                string str = "ISO-8859-1";
                string strHexLine = "ERROR";

                // Only p1 equal to 1 derives the key through GetJack; any other value uses strKey
                // unchanged.
                if (p1 == 1)
                    strCryptoKey = new string(JackUtility.GetJack(strKey));
                else
                    strCryptoKey = strKey;

                Encoder p = new Encoder();
                // ISO-8859-1 maps each character to exactly one byte.
                byte[] utf8bytes = Encoding.GetEncoding(str).GetBytes(strText);

                ICryptoTransform encryptor = p.SetCrypt(strCryptoKey);
                if (encryptor == null)
                {
                    System.Windows.Forms.MessageBox.Show("Ein Fehler ist aufgetreten: Schlüssel setzen", "Fehler Codierung", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return "ERR0R";
                }

                try
                {
                    byte[] encutf8 = p.Encrypt(utf8bytes, encryptor);
                    string base64 = Convert.ToBase64String(encutf8);
                    // BitConverter gives "AB-CD" for bytes 0xAB 0xCD, and removing the dashes
                    // leaves "ABCD", so each ciphertext byte becomes two hex digits.
                    strHexLine = BitConverter.ToString(encutf8).Replace("-", "");

                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("Coderung Fehler " + ex.Message, "Fehler Codierung", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return "ERR0R";
                };

                return strHexLine;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Ein Fehler ist aufgetreten: " + ex.Message, "Fehler Funktionen::Codierung", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return "ERROR";
            }
        }

        public static string Decodierung(int p1, string strText, string strKey)
        {
            try
            {


                string strCryptoKey;
                if (p1 == 1)
                    strCryptoKey = new string(JackUtility.GetJack(strKey));
                else
                    strCryptoKey = strKey;

                Encoder p = new Encoder();

                byte[] decutf8 = null;
                ICryptoTransform encryptor = p.SetCrypt(strCryptoKey);
                if (encryptor == null)
                {
                    System.Windows.Forms.MessageBox.Show("Ein Fehler ist aufgetreten: Schlüssel setzen", "Fehler Decodierung", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return "ERROR";
                }

                try
                {
                        // Decrypt catches its own transform errors and returns null, which the
                        // check below handles, so this catch sees only failures outside the
                        // transform, such as in the hex conversion.
                        decutf8 = p.Decrypt(Converter.ConvertHexToByte(strText), p.GetDecryptor());
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("Decodierung Fehler " + ex.Message, "Fehler Decodierung", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return "ERROR";
                };

                if (decutf8 == null)
                {
                    System.Windows.Forms.MessageBox.Show("Decodierung: Es wurde kein Text decodiert.", "Fehler Decodierung", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return "ERROR";
                }

                // The decrypted bytes are read as UTF-8.
                return Encoding.UTF8.GetString(decutf8);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Ein Fehler ist aufgetreten: " + ex.Message, "Fehler Funktionen::Codierung", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return "ERROR";
            }
        }

        public byte[] Encrypt(byte[] ba, ICryptoTransform encryptor)
        {

            // With the PKCS7 padding set in SetCrypt, the output is rounded up to the next
            // multiple of 16 bytes, and a full padding block is added when the input already fits:
            // 5 bytes give 16, 16 bytes give 32.
            return encryptor.TransformFinalBlock(ba, 0, ba.Length);
        }

        public byte[] Decrypt(byte[] ba, ICryptoTransform decryptor)
        {
            try
            {
                {
                    bVerschlusselt = true;
                    return decryptor.TransformFinalBlock(ba, 0, ba.Length);
                }
            }
            catch (Exception)
            {
                bVerschlusselt = false;
            }

            return null;
        }

        public ICryptoTransform SetCrypt(string key)
        {
            try
            {
                aes = Aes.Create();
                // AES accepts only 16, 24 or 32 key bytes; any other UTF-8 length makes this
                // setter throw, which the catch turns into a null result.
                aes.Key = Encoding.UTF8.GetBytes(key);
                // ECB uses no IV, so the key alone is enough to decrypt later.
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.PKCS7;
                //mit diesen ICryptotransform Methoden wird der eigentliche Cryptotext generiert
                encryptor = aes.CreateEncryptor();
                decryptor = aes.CreateDecryptor();
                return encryptor;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Encoder SetCrypt : " + ex.Message);
                return null;
            }
        }

        private static Aes NewMethod()
        {
            return Aes.Create();
        }

        public ICryptoTransform GetDecryptor()
        {
            return this.decryptor;
        }

        /// <summary>
        /// The stored decryptor is replaced again by the next SetCrypt call.
        /// </summary>
        public void SetDecryptor(ICryptoTransform decryptor)
        {
            this.decryptor = decryptor;
        }
        /**
             * @return the encryptor
             */
        public ICryptoTransform GetEncryptor()
        {
            return this.encryptor;
        }

        /**
         * @param encryptor
         *            the encryptor to set
         */
        public void SetEncryptor(ICryptoTransform encryptor)
        {
            this.encryptor = encryptor;
        }

        #endregion
    }
}
