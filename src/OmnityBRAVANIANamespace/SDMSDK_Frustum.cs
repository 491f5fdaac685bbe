namespace OmnityBRAVANIANamespace
{
    /// <summary>
    /// The projector frustum of a BRAVANIA blend mesh: offsets, view angles and the four FOV angles in degrees.
    /// </summary>
    [System.Serializable]
    public class SDMSDK_Frustum
    {
        public float XOffset;
        public float YOffset;
        public float ZOffset;
        public float ViewAngleA_Roll;
        public float ViewAngleB_Yaw;
        public float ViewAngleC_Pitch;
        public float LeftAngle;
        public float RightAngle;
        public float TopAngle;
        public float BottomAngle;
        public float Gamma;
    }
}
