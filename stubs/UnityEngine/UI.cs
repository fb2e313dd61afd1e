// Stand-in for the namespace UnityEngine.UI, which the scripts import and don't use.
namespace UnityEngine.UI {
	class Placeholder { }
}
