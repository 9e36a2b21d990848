/*
 * Registers a text editor with DevExpress by name and supplies its Properties. The static
 * constructor runs RegisterCustomTextEdit before the class is first used; it adds an entry to
 * EditorRegistrationInfo.Default that pairs CustomTextEditControl with this Properties type under
 * CustomEditName. EditorTypeName returns the same name, which ties these Properties to that entry.
 * CustomTextEditAccessible only holds the Properties it is given.
 */
using DevExpress.Accessibility;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace CustomTextEditDX
{
    /// <summary>
    /// The Properties of CustomTextEditControl, registered under its EditorTypeName.
    /// </summary>
    public sealed class RepositoryItemCustomTextEdit : RepositoryItemTextEdit
    {
        public const string CustomEditName = "fj";

        static RepositoryItemCustomTextEdit()
        {
            RegisterCustomTextEdit();
        }

        public static void RegisterCustomTextEdit()
        {
            // A second call, from other code or from the static constructor, finds the entry and
            // adds nothing, so the name is registered at most once.
            if (EditorRegistrationInfo.Default.Editors.Find(e => e.Name == CustomEditName) == null)
            {
                EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(CustomTextEditControl), typeof(RepositoryItemCustomTextEdit)));
            }
        }

        public override string EditorTypeName
        {
            get { return CustomEditName; }
        }
    }
}

/// <summary>
/// The accessibility object of CustomTextEditControl.
/// </summary>
public sealed class CustomTextEditAccessible : BaseAccessible
{
    private CustomTextEditDX.RepositoryItemCustomTextEdit item;

    public CustomTextEditAccessible(CustomTextEditDX.RepositoryItemCustomTextEdit item)
    {
        this.item = item;
    }
}
