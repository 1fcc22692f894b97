// Namespaces that files of group C (definitions, parameters, item detail) import without using a type from them.
namespace Master { }
