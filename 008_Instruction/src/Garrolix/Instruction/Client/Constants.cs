/*
 * Holds the client's default base address.
 */
namespace GARROLIX.Instruction.Client
{
    internal class Constants
    {
        public const string DefaultBaseUri = "https://api.courses-service.example/instruction/";
    }
}
