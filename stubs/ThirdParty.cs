// Plain stand-ins for two libraries the scripts import but do not call: DOTween (DG.Tweening)
// and the Spine runtime (Spine). Neither is served by NuGet, so each is an empty namespace.
namespace DG.Tweening
{
}

namespace Spine
{
}
