// Stand-in for Unity's Post Processing Stack: GraphicsUtils.Destroy, as MaterialFactory calls it.
namespace UnityEngine.PostProcessing
{
    public static class GraphicsUtils
    {
        public static void Destroy(Object obj) { Object.Destroy(obj); }
    }
}
