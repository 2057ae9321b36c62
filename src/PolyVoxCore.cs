/*
 * Declares an empty PolyVoxCore class with no members or behaviour.
 */
namespace PolyVoxCore {
public class PolyVoxCore {
}

}
