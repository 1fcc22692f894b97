// Namespaces that files of the tutorial area import without using a type from them.
namespace Cute { }
namespace CountlySDK.Entities { }
