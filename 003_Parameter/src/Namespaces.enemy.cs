// Namespaces that files of the enemy area import without using a type from them.
namespace Sai { }
