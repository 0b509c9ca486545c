// Namespaces of the platform that the module's files name in a using but take nothing from.
namespace IS.GTNExpert.UI.Common.Commands { }
namespace IS.GTNExpert.UI.Common.Delegates { }
namespace IS.GTNExpert.UI.Common.Interfaces { }
namespace IS.GTNExpert.Platform.Core.Data.Classes.System { }
namespace IS.GTNExpert.Platform.Core.Data.Enum.AccessRights { }
namespace IS.GTNExpert.UI.Common.Views { }
namespace IS.GTNExpert.DAL.Stealing { }
namespace IS.GTNExpert.Core.Data.Domain.EPGU { }
namespace IS.Core.Data { }
