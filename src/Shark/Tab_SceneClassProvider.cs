/*
 * Specializes DataInstance for scene records, adding no members of its own.
 */
namespace Shark
{
    public class Tab_SceneClassProvider : DataInstance<Tab_SceneClass>
    {
    }
}
