// Namespaces that files of the lobby area import without using a type from them.
namespace Galvitia { }
namespace ProjectCommon { }
namespace Talreria.Common.O.Request { }
namespace Cute { }
