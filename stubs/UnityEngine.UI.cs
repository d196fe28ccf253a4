// Stand-in for Unity's UI namespace, named by AdsPlusSounds.
namespace UnityEngine.UI { }
