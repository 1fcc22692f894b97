// Namespaces that files of the effects area import without using a type from them.
namespace BTASK { }
namespace FixCalc { }
namespace MeshObjFactory { }
namespace BTLOGIC { }
namespace Talreria.Common.O.Table { }
namespace Talreria.Common.O.Table.Extensions { }
