using System;

public class DT_EncryptionUtils
{
    /// <summary>
    /// Entschlüsselung
    /// </summary> 
    public const uint TYPE_DECRYPT = 1;
    /// <summary>
    /// Verschlüsselung
    /// </summary> 
    public const uint TYPE_ENCRYPT = 2;




    /// <summary>
    /// Returns the result as a string, or null if the block operation fails. Encryption returns hex
    /// text, and decryption takes hex text.
    /// </summary>
    private static string EncryptionHandler(uint type, string key, string buffer)
    {
        byte[] keybyte = DT_ConvertUtils.ConvertStringToByteArray(key);       // Umwandlung von String -> Byte (Key ist der Verschlüsselungscode)
        byte[] buf = null;                                        // Buffer ist der zu verschlüsselnde Text
        byte[] keybyte2;                                      // Umwandlung ohne letztes Byte
        int rest;                                                  // Variable um buffer auf 8er Block zu kürzen
        string Message_return = null;                                 // Rückgabestring (entschlüsselt / verschlüsselt)
        uint ret;

        // Schlüsselcode umwandeln                                      
        if (keybyte[keybyte.Length - 1] == 0)                              // Falls das letzte Byte 0 ist,
            keybyte2 = new byte[keybyte.Length - 1];              	// Kopie des Keys ohne dem letzten Byte
        else                                                        // ansonsten
            keybyte2 = new byte[keybyte.Length];                  	// Kopie nur für das Rechnen der länge

        for (int i = 0; i != keybyte2.Length; i++)                        // Kopie immer ein Byte
            keybyte2[i] = keybyte[i];

        // Buffer je nach  Bedarf umwandeln
        switch (type)
        {
            case TYPE_DECRYPT:
                buf = DT_ConvertUtils.HexToByteArray(buffer);
                break;
            case TYPE_ENCRYPT:
                buf = DT_ConvertUtils.ConvertStringToByteArray(buffer);	// String Buffer von ASCII-Code in Char-Array     
                break;
        }
        // Buffer auf 8er Block umbauen
        if ((rest = (buffer.Length % 8)) != 0)                            // Prüfung immer in einem 8er Block                       
        {
            int h = buffer.Length + 8 - rest;                      	// Neuer kompletter Block 
            byte[] buf_ = new byte[h];                            	// Temporärer Buffer

            Array.Copy(buf, 0, buf_, 0, buf.Length);     // Kopiert Buffer zum erstellen vom 8er Block

            buf = buf_;                                        	// Buffer jetzt auf 8er Blöcke, und die fehlenden Zeichen gefüllt mit 0

        }

        // Works in place on buf, so buf holds the result afterwards.
        ret = EncryptionHandler(type, keybyte2, buf, 0, buf.Length);       	// Hier Eigentliche Verschlüsslung und Entschlüssung -> gibt Fehlercode zurück, Buffer wird direkt bearbeitet

        if (ret != 0)
            return null;

        // Rückgabe Funktion                                             		
        switch (type)
        {
            case TYPE_DECRYPT:
                Message_return = DT_ConvertUtils.ConvertByteArrayToString(buf, (uint)buf.Length);
                break;
            case TYPE_ENCRYPT:
                Message_return = DT_ConvertUtils.ByteArrayToHexString(buf);
                break;
        }

        return Message_return;
    }

    /// <summary>
    /// Die Funktion ver- oder entschlüsselt einen Buffer mit einem Codeschlüssel
    /// </summary> 
    private static uint EncryptionHandler(uint type, byte[] key, byte[] buffer, int offset, int length)
    {
        Blowfish b = new Blowfish(key);            						// BlowFish auf Schlüsselcode initialisieren

        if ((length % 8) != 0)                            					// Prüfung ob Länge ein 8er Block ist
            return 258;

        switch (type)
        {
            case TYPE_DECRYPT:
                b.Decipher(buffer, offset, length);							// Entschlüsslung vom Buffer
                break;
            case TYPE_ENCRYPT:
                b.Encipher(buffer, offset, length);							// Verschlüsslung vom Buffer
                break;
        }
        return 0;
    }

    public static uint Decrypt(byte[] key, byte[] buffer, int offset, int length)
    {
        return EncryptionHandler(TYPE_DECRYPT, key, buffer, offset, length);
    }

    public static string Decrypt(string key, string buffer)
    {
        return EncryptionHandler(TYPE_DECRYPT, key, buffer);
    }

    public static uint Encrypt(byte[] key, byte[] buffer, int offset, int length)
    {
        return EncryptionHandler(TYPE_ENCRYPT, key, buffer, offset, length);
    }

    public static string Encrypt(string key, string buffer)
    {
        return EncryptionHandler(TYPE_ENCRYPT, key, buffer);
    }
}
