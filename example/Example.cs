#:project ../src/Scripts.csproj
// The engine's part: loads the objects, then the scene args[0] names, as a button would.
using UnityEngine;
using UnityEngine.SceneManagement;

var fadePanel = new FadePanel().Load(("canvasGroup", new CanvasGroup()));
var loadPanel = new GameObject();
new LoadSceneManager().Load(("fadePanel", fadePanel), ("loadPanel", loadPanel)).LoadScene(args[0]);
Console.WriteLine($"{SceneManager.GetActiveScene().name}: fade panel shown {fadePanel.gameObject.activeSelf}, load panel shown {loadPanel.activeSelf}");
