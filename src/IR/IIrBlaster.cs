/*
 * Infrared transmit contract that the view model resolves through DependencyService.
 */
namespace IR
{
    public interface IIrBlaster
    {
        void Blast(string ProntoCodes);
        void Transmit(int carrierFrequency, int[] pattern);
    }
}
