// Namespaces that the first commit's files import (using) and take no type from; declared so that
// those imports resolve.
namespace fogs.engine { }
namespace Fogs.GameConfig { }
namespace Games.LobbyModule { }
namespace DataAccess { }
namespace DataRow { }
namespace DataTable { }
namespace UnityEngine.UI { }
namespace UnityEngine.U2D { }
namespace UnityEngine.Networking { }
namespace Firebase.Analytics { }
namespace MatchCore { }
namespace Macroses { }
namespace Google.Protobuf { }
namespace TDConfig { }
