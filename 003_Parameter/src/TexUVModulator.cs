/*
 * A Unity component with public U and V float coefficients and a private Material field.
 */
using UnityEngine;

public class TexUVModulator : MonoBehaviour
{
    public float ucoef;

    public float vcoef;

    private Material material;

    public TexUVModulator()
    {
    }

    private void Start()
    {
    }

    private void Update()
    {
    }
}
