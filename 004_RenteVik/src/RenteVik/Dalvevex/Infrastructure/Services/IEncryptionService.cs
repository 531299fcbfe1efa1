using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.Infrastructure.Services;
/// <summary>
/// Transient, so each consumer receives a fresh instance.
/// </summary>
public interface IEncryptionService : ITransientDependency
{
    /// <summary>
    /// Encrypts the supplied message and returns the result as a string.
    /// </summary>
    string Encrypt(string messageToEncrypt, string nonSecretPayload);

    /// <summary>
    /// Decrypts the supplied message and returns the result as a string.
    /// </summary>
    string Decrypt(string encryptedMessage, string nonSecretPayload);
}
