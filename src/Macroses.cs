// A namespace that ClientGame/CombineScene imports and takes no type from; declared so that the import resolves.
namespace Macroses { }
