/*
 * Empty model type; MNodeResultExt derives from it to add state.
 */
namespace VeldeVo.CloudCommon.Model
{
    public class MNodeResult
    {
    }
}
