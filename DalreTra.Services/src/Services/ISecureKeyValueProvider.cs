/*
 * String key-value storage: add, update, remove, and fetch values by key.
 */
namespace DorroRen.eCommerce.DalreTra.Services
{
    public interface ISecureKeyValueProvider
	{
		bool Add(string key, string value);
		bool Update(string key, string value);
		bool Remove(string key);
		string Get(string key);
	}
}
