/*
 * Declares the lookup of an instruction term by its term code.
 */
using Garrolix.Instruction.Client;
using System.Threading.Tasks;

namespace Garrolix.Instruction
{
  public interface ITermCache
  {
    Task<InstructionTerm> GetTermAsync(string termCode);
  }
}
