/*
 * Declares an empty internal class Bin with no members.
 */
namespace MwManager.Utils {
    class Bin {
        
    }
}
