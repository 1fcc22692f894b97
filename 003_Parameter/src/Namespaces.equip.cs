// Namespaces that files of the equipment and shop screens import without using a type from them.
namespace ItemCommon.UnitedData { }
namespace Talreria.Common.O.Request { }
namespace Talreria.Common.O.Types { }
namespace GameStateManager { }
namespace DefenseBattleTables { }
namespace Device { }
namespace User { }
namespace Generics { }
namespace SerializeParamHelper { }
namespace Serialize.ProtoBuf { }
