using iGUI;

/// <summary>
/// The elements of the console's view "Prefabs/ConsoleV".
/// </summary>
public class ConsoleElements : Elements
{
    public iGUIButton CloseButton;
    public iGUIButton GoButton;
    public iGUITextfield InputBox;
    public iGUITextarea ConsoleTextArea;
    public iGUIContainer ConsoleContainer;
    public iGUIListBox OutputLines;
}
