// Namespaces that files of the scratch screens import without using a type from them.
namespace CountlySDK.Entities { }
