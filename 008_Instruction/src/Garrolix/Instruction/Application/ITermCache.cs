using GARROLIX.Instruction.Client.Models;
using System.Threading.Tasks;

namespace GARROLIX.Instruction.Application
{
  /// <summary>
  /// Looks up a term by code through a cache.
  /// </summary>
  public interface ITermCache
  {
    Task<InstructionTerm> GetTermAsync(string termCode);
  }
}
