// The business layer has no separate interface assembly: the screens and the business classes name
// this namespace in their usings, and BLLFactory hands out the business classes themselves.
namespace MELNEMEX.CRM.IBLL
{
}
