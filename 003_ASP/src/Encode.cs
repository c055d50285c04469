/*
 * Encrypts strings with DES into Base64 text and decrypts them again. The key and IV are set once
 * in the constructor and used in both directions, so a value decodes only with an instance built
 * the same way.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Linq;

public class Encode
{
    DESCryptoServiceProvider key = new DESCryptoServiceProvider();

    public Encode()
    {
        key.Key = Convert.FromBase64String("DES_KEY_BASE64_PLACEHOLDER");
        key.IV = Convert.FromBase64String("DES_IV_BASE64_PLACEHOLDER");
    }

    public Encode(string value)
    {
        // The caller's value becomes the leading part of the Base64 key and IV text, so the whole
        // string must stay valid Base64 and decode to the 8-byte size DES requires.
        key.Key = Convert.FromBase64String(value + "DES_KEY_SUFFIX_PLACEHOLDER");
        key.IV = Convert.FromBase64String(value + "DES_IV_SUFFIX_PLACEHOLDER");
    }

    //Encode
    public string GetHash(string data)
    {
        return Convert.ToBase64String(Encrypt(data, key));

    }

    //Decode
    public string DecodeHash(string data)
    {
        return Decrypt(Convert.FromBase64String(data), key);

    }

    private byte[] Encrypt(string data, SymmetricAlgorithm key)
    {
        MemoryStream stream = new MemoryStream();
        CryptoStream encStream = new CryptoStream(stream, key.CreateEncryptor(), CryptoStreamMode.Write);
        StreamWriter sw = new StreamWriter(encStream);
        // WriteLine appends a newline that ReadLine in Decrypt strips again. Closing the writer
        // flushes the final padded block before ToArray. Text that contains line breaks decodes
        // only up to its first break.
        sw.WriteLine(data);
        sw.Close();
        encStream.Close();
        Byte[] buffer = stream.ToArray();
        stream.Close();
        return buffer;
    }

    private string Decrypt(byte[] data, SymmetricAlgorithm key)
    {
        MemoryStream msDecrypt = new MemoryStream(data);
        CryptoStream encStream = new CryptoStream(msDecrypt, key.CreateDecryptor(), CryptoStreamMode.Read);
        StreamReader reader = new StreamReader(encStream);
        string val = reader.ReadLine();
        reader.Close();
        encStream.Close();
        msDecrypt.Close();
        return val;
    }
}
