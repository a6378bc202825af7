/*
 * List of GUI nodes, used both for a block's gui array and for a node's childrens, which makes the
 * GUI a tree.
 */
namespace GARRIRIA.Models.Json
{
    public class JsonGuiChildrens : List<JsonGuiModel>
    {
        #region Ctor

        public JsonGuiChildrens() : base()
        {
        }

        public JsonGuiChildrens(int capacity) : base(capacity)
        {
        }

        public JsonGuiChildrens(IEnumerable<JsonGuiModel> children) : base(children)
        {
        }

        #endregion
    }
}
