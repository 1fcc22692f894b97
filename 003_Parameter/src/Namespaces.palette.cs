// Namespaces the palette screens name in their usings and that hold nothing the project builds.
namespace CommMessage { }
namespace CountlySDK.Entities { }
