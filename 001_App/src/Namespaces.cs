// Namespaces that files import without naming any of their types. Declaring them lets those
// using directives resolve; they hold nothing.

namespace an { }
namespace AnchorAnalyses { }
namespace BBUVLcDz42mGKHrcLtT { }
namespace cRhl1h5v3GafesWtrbU { }
namespace cv { }
namespace Dejavu { }
namespace Editing { }
namespace EPwOCs6vddo6e09XK0q { }
namespace F7RGvVqqdM9JhGmBBit { }
namespace FileBrowsing { }
namespace Files { }
namespace ImR5wrIjwKutLaeQBD8 { }
namespace MelvaRa.Design { }
namespace MelvaRa.Enum { }
namespace MelvaRa.Enum.Design { }
namespace Presentation { }
namespace PybsDDuq7WuKeYIXEvJ { }
namespace qSt17rqx6eCMi5Lv700 { }
namespace Shared.D6XqdVyPa { }
namespace Shared.GmW6ApZIq { }
namespace tdYdmeBxepcyUIFk84n { }
namespace TranslationData { }
namespace TreeState { }
namespace Viewer3D { }
namespace Wfeei9DvFQ9FPpOfFin { }
namespace XAEbbMfV5RMM2JNesZX { }
namespace xCCkDnBjMbcApaqyEEX { }
namespace zlBSMNl0jEj4DmVOCJQ { }
