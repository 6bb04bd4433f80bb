// Stand-in for the Unity engine's UI.
namespace UnityEngine.UI { }
