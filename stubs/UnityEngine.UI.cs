// Stand-in for Unity's UI namespace, which Petrol imports and does not use.
namespace UnityEngine.UI;
