/// <summary>
/// Holds one mutable char that callers read with GetChar and replace with SetChar.
/// </summary>
internal sealed class CharBox {
    private char value;

    public CharBox() {
    }

    public char GetChar() {
        return value;
    }

    public void SetChar(char character) {
        value = character;
    }
}
