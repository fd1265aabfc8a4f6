namespace CalvaVex.MVVM.Dialogs
{
    /// <summary>
    /// The service under which the shell finds <see cref="MessageDialog"/>; nothing in the
    /// repository calls through it, so it names no members.
    /// </summary>
    public interface IMessageDialog
    {
    }

    /// <summary>The button that closed a prompt; Cancel is also the answer when the window is closed otherwise.</summary>
    public enum ModalReturn
    {
        Cancel,
        PrimaryChoice,
        SecondaryChoice
    }

    /// <summary>The colour of a prompt's icon: the theme's main, attention or danger brush.</summary>
    public enum PromptModalTone
    {
        Info,
        Attention,
        Danger
    }
}
