// Namespaces that files of the sound, text and serializer area import without using a type from them.
namespace CommonDefinition { }
namespace DataTable { }
namespace Tables { }
