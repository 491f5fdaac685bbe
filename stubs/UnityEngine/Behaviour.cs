// Stand-in for the game engine's behaviour: a component that can be turned on and off.
namespace UnityEngine
{
    public class Behaviour : Component
    {
        bool isEnabled = true;
        bool isAwake = false;

        /// <summary>
        /// A change runs OnEnable or OnDisable, once the component is awake.
        /// </summary>
        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value)
                    return;
                isEnabled = value;
                if (isAwake)
                    GameObject.Run(this, value ? "OnEnable" : "OnDisable");
            }
        }

        internal void Awaken()
        {
            GameObject.Run(this, "Awake");
            isAwake = true;
            if (isEnabled)
                GameObject.Run(this, "OnEnable");
        }
    }
}
