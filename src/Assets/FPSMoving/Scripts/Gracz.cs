/*
 * Moves a first-person player through a CharacterController: mouse X turns the body, and mouse Y
 * tilts the main camera within a clamped range. Each frame, a velocity is built in local space
 * (side, vertical, forward), rotated by the body's facing and moved by deltaTime. Gravity builds
 * up in pionowaPredkosc between frames.
 */
using UnityEngine;
[RequireComponent(typeof(CharacterController))]
public class Gracz : MonoBehaviour {
    /// <summary>
    /// Camera pitch in degrees, kept between frames; Mouse Y is subtracted so moving the mouse up
    /// looks up.
    /// </summary>
    private float pionowaRotacja;
    private float ruchNaprzod;
    private float ruchBoczny;
    private float pionowaPredkosc;
    private CharacterController cc;

    public float predkoscChodzenia = 4.0f;
    public float predkoscBiegania = 6.0f;
    public float silaSkoku = 4.0f;
    public float ograniczenieRotacji = 80f;
    
    void Start() {
        cc = GetComponent<CharacterController>();
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;  // blokada wyrwania sie kursora z okna Unity
    }

    void Update() {
        float poziomaRotacja = Input.GetAxis("Mouse X");
        transform.Rotate(0, poziomaRotacja, 0);


        // obliczanie ruchu - czyli jak ma sie poruszyc 
        pionowaRotacja -= Input.GetAxis("Mouse Y");
        // With a limit of 80, a pitch of -95 becomes -80.
        pionowaRotacja = Mathf.Clamp(pionowaRotacja, -ograniczenieRotacji, ograniczenieRotacji); // przyciecie do zakresu
        Camera.main.transform.localRotation = Quaternion.Euler(pionowaRotacja, 0, 0); // ustawienie rotacji kamery

        // Horizontal speed is only read on the ground, so in the air the last ground values
        // persist as momentum.
        if (cc.isGrounded) { // chodzenie i bieg podczas ruchu na ziemi
            ruchNaprzod = Input.GetAxis("Vertical") * predkoscChodzenia;
            ruchBoczny = Input.GetAxis("Horizontal") * predkoscChodzenia;
            if (Input.GetKey(KeyCode.LeftShift)) {
                ruchNaprzod = Input.GetAxis("Vertical") * predkoscBiegania;
                ruchBoczny = Input.GetAxis("Horizontal") * predkoscBiegania;
            }
            // Gravity is added after this reset, about -0.16 at 60 fps, so the controller keeps
            // pressing down and stays grounded.
            pionowaPredkosc = 0;
        }

        // umozliwiamy skakanie
        pionowaPredkosc += Physics.gravity.y * Time.deltaTime;
        // A jump replaces the accumulated speed for this frame only.
        if (Input.GetButton("Jump") && cc.isGrounded) {
            pionowaPredkosc = silaSkoku; // zmieniamy pionowa prekosc
        }
        Vector3 predkosc = new Vector3(ruchBoczny, pionowaPredkosc, ruchNaprzod);

        cc.Move(transform.rotation * predkosc * Time.deltaTime);


    }
}
