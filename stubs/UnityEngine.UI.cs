// Stand-in for Unity UI.
namespace UnityEngine.UI { }
