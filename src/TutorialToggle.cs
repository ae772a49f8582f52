/*
 * Colours the background and shows the explanatory text while its Toggle is on. When the toggle is
 * off, only the colour reverts to white. Start applies the toggle's initial state.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class TutorialToggle : MonoBehaviour
{
    public Image fundo;
    public Color colorOnSelect;
    [TextArea(10, 25)]
    public string textoExplicativo;
    public TMP_Text textObject;
    void Start()
    {
        Toggle toggle = GetComponent<Toggle>();
        MarkOnSelect(toggle.isOn);
    }

    public void MarkOnSelect(bool isOn)
    {
        if (isOn)
        {
            fundo.color = colorOnSelect;
            textObject.text = textoExplicativo;
        }
        else
        {
            fundo.color = Color.white;
        }
    }

}
