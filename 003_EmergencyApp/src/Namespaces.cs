// Namespaces the app's files import but use nothing from.
namespace EmergencyApp.Droid.Activity.Menus { }
namespace EmergencyApp.Resources.values { }
namespace EmergencyApp.Services { }
namespace EmergencyApp.ShowNearBy { }
namespace EmergencyApp.bll.Constants { }
namespace EmergencyApp.Model { }
namespace EmergencyApp.Adapters { }
namespace EmergencyAssist.Droid { }
namespace ConnectNextLibrary.Constants { }
namespace ConnectNextLibrary.Util { }
namespace ConnectNextGen.Droid.SocketLibrary { }
namespace Com.Renrenia.Location.ConnectNext { }
namespace EmergencyApp.Utils.HockyApp { }
namespace Com.Renrenia.Libs.Utilities { }
