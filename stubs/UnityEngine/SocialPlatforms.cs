// Stand-in for Unity's UnityEngine.SocialPlatforms namespace, which uimanager imports and does not use.
namespace UnityEngine.SocialPlatforms { }
