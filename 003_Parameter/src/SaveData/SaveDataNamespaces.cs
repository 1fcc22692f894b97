// Namespaces SaveData.cs imports; none of their types is used.
namespace GameSerializer { }
namespace SaveDataSystemStructure { }
namespace SaveDataUserStructure { }
