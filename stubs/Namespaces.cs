// Stand-ins for namespaces the plug-in names and doesn't use.
namespace ExitGames.Client.Photon { }
namespace Lightbulb.Framework.ModsUI { }
namespace BepInEx.Configuration { }
namespace TrailbreakersUtils.UI { }
namespace TrailbreakersUtils.Modcore { }
