// Namespaces of the platform that the status form's files name in a using but take nothing from.
namespace IS.GTNExpert.BLL.EPGU.Interfaces.Parsers { }
