// Namespaces that the first commit's files import but whose own classes are not needed by any job:
// declared so that those using directives resolve.
namespace MELNEMEX.CodeGenerator.Core { }
namespace MELNEMEX.CodeGenerator.Model { }
namespace MELNEMEX.CodeGenerator.Commons { }
namespace MELNEMEX.CodeGenerator.Common { }
namespace MELNEMEX.CodeGenerator.Utility { }
namespace MELNEMEX.CodeGenerator.UI.Common { }
namespace MELNEMEX.CodeGenerator.TemplateDialect.Xml { }
namespace MELNEMEX.CodeGenerator.BusinessHelper { }
namespace MELNEMEX.CodeGenerator.WinformUIProject { }
