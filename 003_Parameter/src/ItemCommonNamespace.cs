// Namespace imported by CacheChecker and ACChargeManager; none of its types is used.
namespace ItemCommon.UnitedData { }
