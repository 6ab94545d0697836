// Stand-in for Google.Apis.YouTube.v3 (YouTube Data API v3 client), which no registry serves for
// net48 here. Only what YouTubeUploader calls: the service, Videos.Insert as a resumable media
// upload (Google.Apis' own ResumableUpload, so the upload is real) and the Video resource parts.
using System.Collections.Generic;
using System.IO;
using Google.Apis.Services;
using Google.Apis.Upload;
using Google.Apis.Util;
using Google.Apis.YouTube.v3.Data;

namespace Google.Apis.YouTube.v3
{
    public class YouTubeService : BaseClientService
    {
        public static class Scope
        {
            public const string YoutubeUpload = "https://www.googleapis.com/auth/youtube.upload";
        }

        public YouTubeService(Initializer initializer) : base(initializer)
        {
            this.Videos = new VideosResource(this);
        }

        public virtual VideosResource Videos { get; }

        public override IList<string> Features => new string[0];

        public override string Name => "youtube";

        public override string BaseUri => "https://youtube.googleapis.com/";

        public override string BasePath => "";
    }

    public class VideosResource
    {
        private readonly IClientService service;

        public VideosResource(IClientService service)
        {
            this.service = service;
        }

        public virtual InsertMediaUpload Insert(Video body, string part, Stream stream, string contentType)
        {
            return new InsertMediaUpload(this.service, body, part, stream, contentType);
        }

        /// <summary>
        /// POST upload/youtube/v3/videos?part=…&amp;uploadType=resumable with the video metadata,
        /// then the file in chunks; ResponseBody is the created video.
        /// </summary>
        public class InsertMediaUpload : ResumableUpload<Video, Video>
        {
            public InsertMediaUpload(IClientService service, Video body, string part, Stream stream, string contentType)
                : base(service, "upload/youtube/v3/videos", "POST", stream, contentType)
            {
                this.Part = part;
                this.Body = body;
            }

            [RequestParameter("part", RequestParameterType.Query)]
            public virtual string Part { get; private set; }
        }
    }
}
