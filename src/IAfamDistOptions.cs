/*
 * Holds distillation options: IBP and FBP as doubles and three integer option codes.
 * SetPropCalculator takes no arguments, so any inputs it uses must come from object state such as
 * these properties.
 */
namespace BelneLia.TorroRex.Infrastructure
{
    public interface IAfamDistOptions
    {
        double IBP
        {
            get;
            set;
        }
        double FBP
        {
            get;
            set;
        }
        int D2887Option
        {
            get;
            set;
        }
        int CurveFitOption
        {
            get;
            set;
        }

        int D86Method
        {
            get;
            set;
        }
        void SetPropCalculator();
    }
}
