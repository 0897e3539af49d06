/*
 * Contracts for an activation step given a window-shown task, and for read-only client identity.
 */
using System.Threading.Tasks;

namespace caltevia.empower.Core.Contracts.Activation;
public interface IActivationHandler
{
  Task<bool> Activate(Task windowShownTask);
}

public interface IEmpowerClientInformation
{
  string Name { get; }
  int Id { get; }
  string ClientKey { get; }
}
