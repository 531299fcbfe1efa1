using System;
using System.Security.Cryptography;
using System.Text;
using RenteVik.Dalvevex.Application.Records;

namespace RenteVik.Dalvevex.Infrastructure.Services;

/// <summary>
/// AES-GCM with a key derived from <see cref="DalvevexInstrumentConstants.Key"/>; the non-secret
/// payload (a reader's serial number) is authenticated with the message, so a value stored for one
/// reader does not decrypt for another. The result is Base64 of nonce, cipher text and tag.
/// </summary>
public class EncryptionService : IEncryptionService
{
    private const int NonceSize = 12;
    private const int TagSize = 16;
    private static readonly byte[] Key = SHA256.HashData(Encoding.UTF8.GetBytes(DalvevexInstrumentConstants.Key));

    public string Encrypt(string messageToEncrypt, string nonSecretPayload)
    {
        var plain = Encoding.UTF8.GetBytes(messageToEncrypt);
        var result = new byte[NonceSize + plain.Length + TagSize];
        var nonce = result.AsSpan(0, NonceSize);
        RandomNumberGenerator.Fill(nonce);
        using var aes = new AesGcm(Key, TagSize);
        aes.Encrypt(nonce, plain, result.AsSpan(NonceSize, plain.Length), result.AsSpan(NonceSize + plain.Length), Encoding.UTF8.GetBytes(nonSecretPayload));
        return Convert.ToBase64String(result);
    }

    public string Decrypt(string encryptedMessage, string nonSecretPayload)
    {
        var data = Convert.FromBase64String(encryptedMessage);
        var plain = new byte[data.Length - NonceSize - TagSize];
        using var aes = new AesGcm(Key, TagSize);
        aes.Decrypt(data.AsSpan(0, NonceSize), data.AsSpan(NonceSize, plain.Length), data.AsSpan(NonceSize + plain.Length), plain, Encoding.UTF8.GetBytes(nonSecretPayload));
        return Encoding.UTF8.GetString(plain);
    }
}
