// Namespaces that files of the battle and field area import without using a type from them.
namespace Constants { }
namespace Master { }
namespace CharacterStatus { }
namespace Notification { }
namespace BattleDefine { }
namespace AppBuildSetting { }
namespace transaction { }
namespace schema { }
namespace Schema { }
namespace logparam { }
namespace errorlist { }
namespace ServerDataDefine { }
