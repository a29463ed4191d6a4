// Stand-in for Unity's scene management, which PlayerManager names and does not use.
namespace UnityEngine.SceneManagement;
