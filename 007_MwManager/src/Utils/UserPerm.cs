/*
 * User permission levels, byte-backed, numbered from UNSET 0 to GOD 3.
 */
namespace MwManager.Utils
{
    public enum UserPerm:byte				// uprawnienia użytkownika
    {
        UNSET=0,
        SIMPLE,
        ADVANCED,
        GOD
    };
}
