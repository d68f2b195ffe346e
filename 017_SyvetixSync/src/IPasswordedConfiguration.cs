/*
 * Stores, reads, encrypts and decrypts a configuration's password.
 */
namespace Syvetix.Sync
{
	public interface IPasswordedConfiguration
	{
		void EncryptPassword();
		void DecryptPassword();
		void SetPassword(string password);
		string GetPassword();
	}
}
