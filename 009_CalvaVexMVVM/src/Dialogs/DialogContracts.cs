using System;
using System.Collections.Generic;
using System.Windows;

namespace CalvaVex.MVVM.Dialogs
{
    /// <summary>The dialogs the shell shows through <see cref="MessageDialog"/>.</summary>
    public interface IMessageDialog
    {
        void ShowMessage(string message);
        void ShowMessage(string message, string caption);
        void ShowMessage(string message, string caption, MessageBoxImage image);
        void ShowMessage(string message, string caption, bool showImage);
        void ShowException(Exception ex);
        void ShowException(Exception ex, bool wasReported, string? title = null);
        ModalReturn PromptModal(PromptModalRequest request);
        Dictionary<string, string>? InputModal(string title, Dictionary<string, string> fields, string? buttonText = null, string? validationErrorMessage = null);
        bool Prompt(string message, string caption);
        bool WarningPrompt(string message, string caption);
        void SocketException();
        bool? CutsFromLongestOrShortestPrompt();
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
