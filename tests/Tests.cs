/*
 * Checks that a block mask ignores listed item indices or everything, and that loading a scene
 * leaves the fade panel hidden; Load fills private fields and runs Awake.
 */
#:package xunit.v3@3.2.2
#:project ../src/Scripts.csproj
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class JobTests
{
    [Fact]
    public void MaskIgnoresSameIndexOrAll()
    {
        // The listed item is a separate instance with index 3, so matching goes by index, not by
        // reference.
        var mask = new BlockCollisionMask().Load(("blockTypesToIgnore", new List<Item_Base> { new() { UniqueIndex = 3 } }));
        var other = new Item_Base { UniqueIndex = 4 };
        Assert.True(mask.IgnoresBlock(new Item_Base { UniqueIndex = 3 }));
        Assert.False(mask.IgnoresBlock(other));
        mask.ignoreAll = true;
        Assert.True(mask.IgnoresBlock(other));
    }

    [Fact]
    public void LoadSceneFadesBackIn()
    {
        var fadePanel = new FadePanel().Load(("canvasGroup", new CanvasGroup()));
        var manager = new LoadSceneManager().Load(("fadePanel", fadePanel), ("loadPanel", new GameObject()));
        Assert.False(fadePanel.gameObject.activeSelf);
        manager.LoadScene("X");
        Assert.Equal("X", SceneManager.GetActiveScene().name);
        Assert.False(fadePanel.gameObject.activeSelf);
    }
}
