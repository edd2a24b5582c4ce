// Namespaces that the first commit's files import (using) and take no type from; declared so that
// those imports resolve.
namespace MatchCore { }
