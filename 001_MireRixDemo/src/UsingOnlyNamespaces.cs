// Namespaces that files of the app import but use nothing from; declared so the imports resolve.
namespace QualityDemo.ViewModels { }
namespace QualityDemo.Views.MainMenu { }
namespace QualityDemo.Views.Sections { }
namespace LivenessDemo.Views { }
namespace Xamarin.Forms.BioPass.UI { }
namespace MireRix.Demo.Themes { }
namespace MireRix.Demo.Modules.Internal.Experience { }
