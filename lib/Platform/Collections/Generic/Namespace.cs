// A namespace of the platform that the module's files name in a using but take nothing from.
namespace IS.GTNExpert.Platform.Collections.Generic { }
