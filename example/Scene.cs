/*
 * Drives a CutsceneTutorial and a TutorialToggle from console input. Each line may play, go back
 * ("voltar"), set the toggle on or off, or hold Enter. Each line then advances the tutorial by one
 * 0.25-second frame and prints the loaded scene, the slider value, whether the logo was destroyed,
 * the background colour and the text.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

CutsceneTutorial tutorial = new GameObject().AddComponent<CutsceneTutorial>();
tutorial.cut = tutorial.gameObject.AddComponent<PlayableDirector>();
tutorial.timeClip = 2f;
tutorial.skipSlider = new GameObject().AddComponent<Slider>();
GameObject logo = new GameObject();
tutorial.delOnPlay = new GameObject[] { logo };
Toggle toggle = new GameObject().AddComponent<Toggle>();
TutorialToggle topico = toggle.gameObject.AddComponent<TutorialToggle>();
topico.fundo = new GameObject().AddComponent<Image>();
topico.colorOnSelect = new Color(1, 0.5f, 0, 1);
topico.textoExplicativo = "Segure Enter.";
topico.textObject = new GameObject().AddComponent<TMP_Text>();
// Start is invoked by hand here because the stub never calls it.
topico.SendMessage("Start");
for (string line; (line = System.Console.ReadLine()) != null; )
{
    if (line == "play") tutorial.Play();
    if (line == "voltar") tutorial.Voltar();
    if (line == "on" || line == "off") topico.MarkOnSelect(toggle.isOn = line == "on");
    // Reset on every line, so Enter counts as held only during the frame of an "enter" line.
    Input.held = line == "enter" ? KeyCode.Return : null;
    tutorial.Frame(0.25f);
    System.Console.WriteLine($"{SceneManager.loaded} | {tutorial.skipSlider.value} | {logo.destroyed} | {topico.fundo.color} | {topico.textObject.text}");
}
