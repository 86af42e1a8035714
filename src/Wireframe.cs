/*
 * Draws only this camera's view in wireframe, switching GL.wireframe on before it renders and off
 * afterwards.
 */
using UnityEngine;

public class Wireframe : MonoBehaviour
{
    void OnPreRender() { GL.wireframe = true    ; }
    void OnPostRender(){ GL.wireframe = false   ; }
}
