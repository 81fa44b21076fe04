// Stand-in for Unity's Standard Assets: the first-person controllers keep the look and move
// settings the pause menus write; PauseMenu can be turned off before a scene loads.
using System;
using UnityEngine;

namespace UnityStandardAssets.Characters.FirstPerson
{
    [Serializable]
    public class MouseLook
    {
        public float XSensitivity = 2f;
        public float YSensitivity = 2f;
    }

    public class FirstPersonController : MonoBehaviour
    {
        public float m_WalkSpeed = 5f;
        public float m_RunSpeed = 10f;
        public MouseLook m_MouseLook = new MouseLook();
    }

    public class RigidbodyFirstPersonController : MonoBehaviour
    {
        [Serializable]
        public class MovementSettings
        {
            public float ForwardSpeed = 8f;
            public float BackwardSpeed = 4f;
            public float StrafeSpeed = 4f;
        }

        public MovementSettings movementSettings = new MovementSettings();
        public MouseLook mouseLook = new MouseLook();
    }
}

public class PauseMenu : MonoBehaviour
{
    public void MenuOff() { Host.Effect("PauseMenu.MenuOff"); }
}
