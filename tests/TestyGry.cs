/*
 * Each test plays input lines through Gra.Klatka and checks the state string the last frame
 * returns. The constructor rebuilds the scene and clears the quit flag before each test.
 */
using UnityEngine;
using Xunit;

public class TestyGry {
    public TestyGry() { Gra.Scena(); Application.zakonczona = false; }

    /// <summary>
    /// Only the state after the last line is returned. The earlier lines matter only for the state
    /// they leave behind.
    /// </summary>
    static string Klatki(params string[] linie) => linie.Aggregate("", (_, linia) => Gra.Klatka(linia));

    [Fact]
    public void RozgladanieZOgraniczeniemPochylenia() {
        // The test expects a pitch of -80 after Mouse Y=100, so the camera's vertical look is
        // clamped.
        Assert.Contains("obrot 90 kamera -80 ", Klatki("Mouse X=90; Mouse Y=100"));
    }

    [Fact]
    public void ChodzenieIBiegZShiftemWStroneGracza() {
        Assert.StartsWith("pozycja (0.60, 0.00, 0.80)", Klatki("Vertical=1", "Vertical=1", "Mouse X=90; Vertical=1; LeftShift", "Horizontal=-1"));
    }

    [Fact]
    public void SkokTylkoZPodlogi() {
        // A jump is expected only from the floor. The third frame's Jump adds no second jump, and
        // eight empty frames bring the player back down to y = 0.
        Assert.StartsWith("pozycja (0.00, 0.70,", Klatki("", "Jump", "Jump"));
        Assert.StartsWith("pozycja (0.00, 0.00,", Klatki("", "", "", "", "", "", "", ""));
        Gra.gracz.transform.position = new(0, 1, 0);
        Assert.StartsWith("pozycja (0.00, 0.90,", Klatki(""));
    }

    [Fact]
    public void MenuGryZatrzymujeCzas() {
        var przycisk = Gra.menu.GetComponent<UnityEngine.UI.Button>();
        // The open and close cycle runs twice: once closed with Escape and once with the back
        // button.
        foreach (var zamkniecie in new[] { "Escape", "PrzyciskPowrot" }) {
            przycisk.enabled = false;
            var stan = Klatki("Escape");
            Assert.Contains("menu True czas 0 kursor True Confined", stan);
            Assert.True(przycisk.enabled);
            // While the menu is open, a frame with movement and jump input must leave the state
            // string unchanged.
            Assert.Equal(stan, Klatki("Vertical=1; Jump"));
            Assert.Contains("menu False czas 1 kursor False Locked", Klatki(zamkniecie));
        }
        Klatki("PrzyciskWyjscie");
        Assert.True(Application.zakonczona);
    }

    [Fact]
    public void MenuGlowneWczytujePoziomIKonczy() {
        Assert.EndsWith("scena Poziom1", Klatki("PrzyciskStart Poziom1"));
        Klatki("PrzyciskExit");
        Assert.True(Application.zakonczona);
    }
}
