/*
 * Contract for objects that track a current and a maximum calculation count.
 */
namespace TortaVo.Core
{
    public interface ICalculation
    {
        int CalcCount { get; set; }
        int CalcCountMax { get; set; }
    }
}
