/*
 * Enciphers or deciphers whole 8-byte blocks of a buffer in place; both directions go through Run
 * with the stored key.
 */
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;

/// <summary>Blowfish in ECB mode over whole 8-byte blocks, in place (BouncyCastle's engine).</summary>
public class Blowfish
{
    readonly byte[] key;

    public Blowfish(byte[] key)
    {
        this.key = key;
    }

    void Run(bool encrypt, byte[] buffer, int offset, int length)
    {
        BlowfishEngine engine = new BlowfishEngine();
        engine.Init(encrypt, new KeyParameter(key));
        // A length of 20 processes offsets +0 and +8 and leaves the last 4 bytes unchanged.
        for (int pos = offset; pos + 8 <= offset + length; pos += 8)
            engine.ProcessBlock(buffer, pos, buffer, pos);
    }

    public void Encipher(byte[] buffer, int offset, int length) { Run(true, buffer, offset, length); }
    public void Decipher(byte[] buffer, int offset, int length) { Run(false, buffer, offset, length); }
}
