/*
 * Declares a parameterless, void-returning delegate type inside an otherwise empty class.
 */
namespace tenderFileEdit
{
    class CONSTANTDEFINE
    {
        public delegate void SetUISomeInfo();
    }
}
