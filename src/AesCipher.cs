/*
 * Adapts a block cipher to the SymmetricAlgorithm contract. The constructor fixes a 128-bit block,
 * 128/192/256-bit keys, zero padding and ECB as defaults. Each create method stores the key,
 * stores the IV only in CBC mode, and then passes the key, IV, key size, mode and a direction to
 * AesTransform.
 */
using System.Security.Cryptography ;

public sealed class AesCipher : SymmetricAlgorithm
{  
    public AesCipher()
    {
        LegalKeySizesValue = new KeySizes[] 
        {
                new KeySizes(128, 256, 64),
        } ;                                                      //SupportedRijndaelKeySizes ;

        LegalBlockSizesValue = new KeySizes[]
        {
                new KeySizes(128, 128, 0),
        } ;                                                      // SupportedRijndaelBlockSizes

        BlockSize = 128 ;
        KeySize = 128 ;
        Padding = PaddingMode.Zeros ;
        Mode = CipherMode.ECB ;
    }

    public override ICryptoTransform CreateEncryptor(byte[] rgbKey, byte[] rgbIV)
    {
        // Setting Key also updates KeySize, so a 32-byte key passes 256 below. In ECB, rgbIV is
        // ignored and IVValue keeps whatever it already held.
        Key = rgbKey ;
        if (Mode == CipherMode.CBC)
        {
            IV = rgbIV ;
        } 
        return new AesTransform(KeySize, ref KeyValue, ref IVValue, ModeValue, Crypto.CryptoDirection.Encrypt);
    }

    public override ICryptoTransform CreateDecryptor(byte[] rgbKey, byte[] rgbIV)
    {
        Key = rgbKey ;
        if (Mode == CipherMode.CBC)
        {
            IV = rgbIV ;
        }
        return new AesTransform(KeySize, ref KeyValue, ref IVValue, ModeValue, Crypto.CryptoDirection.Decrypt);
    }

    public override void GenerateIV() 
    {
        byte[] iv = new byte[16] ;
        using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
        {
            rng.GetBytes(iv) ;
        }
        IV = iv ;
    }

    public override void GenerateKey() 
    {
        // The key length follows the current KeySize, so 192 gives a 24-byte key.
        byte[] key = new byte[KeySize / 8] ;
        using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
        {
            rng.GetBytes(key) ;
        }
        Key = key ;
    }

    public override CipherMode Mode 
    {
        set 
        {
            // Any mode other than CBC or ECB throws before ModeValue changes.
            if ((value != CipherMode.CBC) && (value != CipherMode.ECB))
            {
                throw new CryptographicException(ResourceStrings.blt(1964449830)) ;
            }  
            ModeValue = value ;
        }
    }
}
