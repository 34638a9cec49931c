// Host zamiast Unity.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Gra {
    public static GameObject gracz, menu;

    public static void Main() {
        Scena();
        // Each stdin line is one frame whose state string is printed, until input ends or
        // Application.Quit sets zakonczona.
        for (string linia; !Application.zakonczona && (linia = Console.ReadLine()) != null;) Console.WriteLine(Klatka(linia));
    }

    public static void Scena() {
        new GameObject(typeof(Camera));
        gracz = new GameObject(typeof(CharacterController), typeof(Gracz));
        // The menu object carries both MenuGry and MenuGlowne, so every message sent to it reaches
        // both menus.
        menu = new GameObject(typeof(Canvas), typeof(Button), typeof(MenuGry), typeof(MenuGlowne));
        var menuGry = menu.GetComponent<MenuGry>();
        menuGry.canvasMenuGry = menu.GetComponent<Canvas>();
        // The back and exit buttons share one Button component, and these fields are set before
        // the Start messages are sent.
        menuGry.przyciskPowrot = menuGry.przyciskWyjscie = menu.GetComponent<Button>();
        gracz.SendMessage("Start");
        menu.SendMessage("Start");
    }

    public static string Klatka(string linia) {
        Input.wejscie.Clear();
        // Items are split on ';'. A word starting with "Przycisk" goes to the menu as a message,
        // with an optional second word as its argument. Any other item is stored as an input
        // value, either name=value or 1 when bare. For example, "Mouse X=90; Jump" stores Mouse X
        // as 90 and Jump as 1.
        foreach (var pozycja in linia.Split(';')) {
            var czesci = pozycja.Trim().Split('=');
            var slowa = czesci[0].Split(' ');
            if (slowa[0].StartsWith("Przycisk")) menu.SendMessage(slowa[0], slowa.ElementAtOrDefault(1));
            else Input.wejscie[czesci[0]] = czesci.Length > 1 ? float.Parse(czesci[1]) : 1;
        }
        // The player updates before the menu within a frame.
        gracz.SendMessage("Update");
        menu.SendMessage("Update");
        return $"pozycja {gracz.transform.position} obrot {gracz.transform.rotation.eulerAngles.y} kamera {Camera.main.transform.localRotation.eulerAngles.x} menu {menu.GetComponent<Canvas>().enabled} czas {Time.timeScale} kursor {Cursor.visible} {Cursor.lockState} scena {SceneManager.scena}";
    }
}
