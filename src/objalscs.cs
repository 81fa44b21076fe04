using UnityEngine;

/// <summary>
/// Holds the piano ball flag. AnimationsConteiner sets ballcikti to 1 once the ball has come out.
/// </summary>
public class objalscs : MonoBehaviour
{
    public int ballcikti;
}
