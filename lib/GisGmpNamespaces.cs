// Namespaces of the payments module that the module's files name in a using but take nothing from.
namespace IS.GTNExpert.Core.Data.GISGMP.Operations { }
namespace IS.GTNExpert.Core.Data.Domain.GISGMP { }
namespace IS.GTNExpert.UI.GISGMP.GISGMP.Views { }
namespace IS.GTNExpert.UI.EPGU.WinForms.GISGMP { }
namespace IS.GTNExpert.UI.GISGMP.WinForms.GISGMPWinForms { }
