// Stand-in for FaceppSDK's DetectResult (the client of the Face++ cloud face detection service, a
// host that cannot be reached from here and that no package registry serves): the detected faces,
// each with the positions of its eyes and nose as percentages of the picture's width and height.
using System.Collections.Generic;

namespace FaceppSDK
{
    public class DetectResult
    {
        public List<Face> face { get; set; } = new List<Face>();
    }

    public class Face
    {
        public FacePosition position { get; set; }
    }

    public class FacePosition
    {
        public FacePoint eye_left { get; set; }
        public FacePoint eye_right { get; set; }
        public FacePoint nose { get; set; }
    }

    public class FacePoint
    {
        public double x { get; set; }
        public double y { get; set; }
    }
}
