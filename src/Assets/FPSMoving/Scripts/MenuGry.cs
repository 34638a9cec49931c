using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MenuGry : MonoBehaviour {
    public Canvas canvasMenuGry; 
    public Button przyciskPowrot;
    public Button przyciskWyjscie;

    void Start () {
        //zmienna przypisywania canvas w ktorym chcemy zmieniac atrybuty 
        canvasMenuGry = canvasMenuGry.GetComponent<Canvas> ();
        przyciskPowrot = przyciskPowrot.GetComponent<Button> ();
        przyciskWyjscie = przyciskWyjscie.GetComponent<Button> ();

        // na poczatku ustawiamy canvas jako wylaczone 
        canvasMenuGry.enabled = false;
        // timeScale is global and survives scene loads, so a scene left paused would start frozen
        // without this reset.
        Time.timeScale = 1;
        //wstepne ukrycie kursora i ograniczenie go do okna gry 
        Cursor.visible = canvasMenuGry.enabled;
        Cursor.lockState = CursorLockMode.Confined;
    }

    void Update () {
        //klawisz Escape przelacza menu gry
        if (Input.GetKeyUp(KeyCode.Escape)) {
           canvasMenuGry.enabled = !canvasMenuGry.enabled;

            Cursor.visible = canvasMenuGry.enabled;
            if(canvasMenuGry.enabled == true) {
                Cursor.lockState = CursorLockMode.Confined;
                Cursor.visible = true;
                // Update keeps running at timeScale 0, so Escape can still close the menu.
                Time.timeScale = 0;
                przyciskPowrot.enabled = true;
                przyciskWyjscie.enabled = true;
            } else {
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                Time.timeScale = 1;
            }
        }       
    }
    //wyjscie z aplikacji bez recznego zamykania aplikacji
    public void PrzyciskWyjscie() {
        Application.Quit();
    }

    //powrot do gry 
    public void PrzyciskPowrot() {
       // Must leave the same state as the Escape unpause branch, or timeScale and the cursor drift
       // apart.
       canvasMenuGry.enabled = false;
       Time.timeScale = 1;
       Cursor.visible = false;
       Cursor.lockState = CursorLockMode.Locked;
    }
}
