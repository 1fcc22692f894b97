// Namespaces the community and chip dictionary scenes import that hold no type the scenes use.
namespace CommDLL.CommManager { }
namespace CommDLL.GeneratedCode { }
namespace ContentsSerialize { }
namespace Parameter.Shop { }
namespace Sollanex { }
namespace Talreria.Common.C.Request { }
