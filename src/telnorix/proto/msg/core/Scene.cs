// Customized (core) forms of the wire messages: Converter turns each wire message into its form here and back.
using System.Collections.Generic;

namespace telnorix.proto.msg.core
{
    public class BgSound
    {
        public uint interval;
        public List<string> trackSrc = new List<string>();
    }

    public class Audience
    {
        public uint id;
        public uint pointId;
    }

    public class OpeningShow
    {
        public string id = "";
        public List<string> Anims = new List<string>();
        public uint duration;
    }

    public class Scene
    {
        public uint id;
        public string resourceId = "";
        public string resourceLoadingTex = "";
        public BgSound bgSound;
        public List<Audience> audiences = new List<Audience>();
        public List<OpeningShow> openingShows = new List<OpeningShow>();
    }
}
