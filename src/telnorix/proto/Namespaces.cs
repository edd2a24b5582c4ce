// Namespaces that files import (using) and take no type from; declared so that those imports resolve.
namespace telnorix.proto.rpc { }
namespace telnorix.proto.def { }
namespace telnorix.proto.lobby { }
