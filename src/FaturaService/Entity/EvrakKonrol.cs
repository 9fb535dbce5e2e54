/*
 * Declares an empty internal class with no members or behavior.
 */
namespace FaturaService.Entity
{
    class EvrakKonrol
    {
    }
}
