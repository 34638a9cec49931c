using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuGlowne : MonoBehaviour {

    public void PrzyciskStart (string startLevel) {
        // scene musi byc dodana w ustawieniach buildu
        SceneManager.LoadScene (startLevel);
    }

    public void PrzyciskExit () {
        // Application.Quit does nothing in the editor; it only closes a built player.
        Application.Quit ();
    }

}
