/*
 * Empty class with only a parameterless constructor, holding no state or behaviour.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Common;


namespace IS.GTNExpert.UI.EPGU
{
    class WorkWithFormsClass
    {
        public WorkWithFormsClass()
        { 
        }
    }
}
