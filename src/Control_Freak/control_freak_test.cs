using UnityEngine;

//make sure an instance of Control Freak is created
[System.Serializable]
public class control_freak_test : MonoBehaviour
{
    //assign your prefab here. an instance of Control Freak needs to exist for most of this script to work.
    public TouchController ctrl;

    /// <summary>
    /// These indices go to GetStick and GetZone respectively, so STICK_WALK and ZONE_FIRE can both
    /// be 0 and still select different controls.
    /// </summary>
    [System.NonSerialized]
    public static int STICK_WALK = 0;
    
    [System.NonSerialized]
    public static int ZONE_FIRE = 0;

    /*
    "cached versions" 
    see comment in Awake below.
    */
    public TouchStick walkStick;
    public TouchZone fireZone;
    public TouchZone zoomZone;
    public TouchZone reloadZone;
    public TouchZone aimscreenZone;
    public TouchZone pauseZone;

    /// <summary>
    /// Zone indices 0 to 4 are positions passed to GetZone. If the controller's zones are
    /// reordered, these values have to be changed to match.
    /// </summary>
    [System.NonSerialized]
    public static int ZONE_ZOOM = 1;
    
    [System.NonSerialized]
    public static int ZONE_RELOAD = 2;
    
    [System.NonSerialized]
    public static int ZONE_AIMSCREEN = 3;
    
    [System.NonSerialized]
    public static int ZONE_PAUSE = 4;
    
    
    
    /// <summary>
    /// This is copied to fireZone.disableGui every frame, so toggling it in the inspector takes
    /// effect immediately.
    /// </summary>
    public bool turn_off_gui;
    
    

    /// <summary>
    /// Chooses fireZone.sizeCm every frame: 2x2 cm when true, 1x1 cm when false.
    /// </summary>
    public bool sizeCm2;

    /// <summary>
    /// ctrl must be assigned in the inspector before Awake runs. A null ctrl throws here, even
    /// though Update checks for null.
    /// </summary>
    public virtual void Awake()
    {

        //In general, getting the reference to controls in Awake is preferred for performance
        //and simply easier in most cases.

        walkStick = ctrl.GetStick(STICK_WALK);
        fireZone = ctrl.GetZone(ZONE_FIRE);
        
        zoomZone = ctrl.GetZone(ZONE_ZOOM);
        reloadZone = ctrl.GetZone(ZONE_RELOAD);
        aimscreenZone = ctrl.GetZone(ZONE_AIMSCREEN);
        pauseZone = ctrl.GetZone(ZONE_PAUSE);
    }

    public virtual void Start()
    {
        //initialize the controller for this Control Freak prefab instance.
        ctrl.InitController();
    }

	
    public virtual void Update()
    {
        if (ctrl != null)
        {

            //get controls from the controller by index

            TouchStick walkStick = ctrl.GetStick(STICK_WALK);
            TouchZone fireZone = ctrl.GetZone(ZONE_FIRE);
            
            TouchZone zoomZone = ctrl.GetZone(ZONE_ZOOM);
            TouchZone reloadZone = ctrl.GetZone(ZONE_RELOAD);
            TouchZone aimscreenZone = ctrl.GetZone(ZONE_AIMSCREEN);
            TouchZone pauseZone = ctrl.GetZone(ZONE_PAUSE);

            // Order matters here. PollController reads the touch input, then UpdateController lets
            // each stick and zone respond to it. Both must run before the reads below, or the
            // states lag by a frame.
            ctrl.PollController();

           
            ctrl.UpdateController();

            ///////////////////////////////
            //walk stick -> walkStick
            ///////////////////////////////
            if (walkStick.Pressed())
            {
                // These are read only while the stick is pressed, and they are dropped at the end
                // of the block.
                Vector2 walkVec = walkStick.GetVec();
                float walkTilt = walkStick.GetTilt();
                float walkAngle = walkStick.GetAngle();

                TouchStick.StickDir walkDigDir = walkStick.GetDigitalDir(true);
                Vector3 vec3d = walkStick.GetVec3d();
            }


            /////////////////////////
            //fire zone -> fireZone
            /////////////////////////
            if (fireZone.UniPressed())
            {
                // These locals are recomputed on every frame the zone stays pressed.
                float _uniPressDuration = fireZone.GetMultiTouchDuration();
                Vector2 _uniPressPos = fireZone.GetMultiPos();
                Vector2 _uniPressDragDelta = fireZone.GetMultiDragDelta();
                // This is the same call as above with true, and its result is kept as the drag
                // velocity.
                Vector2 _uniPressDragVel = fireZone.GetMultiDragDelta(true);
            }

            //you can use touchzone start/end box portions to divide an area up for quick reads of finger swipe direction, etc.
            if (fireZone.JustUniReleased())
            {                
                // These positions use the zone's default coordinate system, unlike the
                // SCREEN_NORMALIZED positions used for GetBoxPortion.
                Vector2 uniDragStartPos = fireZone.GetReleasedUniStartPos();
                Vector2 uniDragEndPos = fireZone.GetReleasedUniEndPos();
                // GetBoxPortion needs SCREEN_NORMALIZED positions in 0..1 because it splits that
                // space into a 2x2 grid. Comparing startBox with endBox gives a coarse swipe
                // direction.
                int startBox = TouchZone.GetBoxPortion(2, 2, fireZone.GetReleasedUniStartPos(TouchCoordSys.SCREEN_NORMALIZED));
                int endBox = TouchZone.GetBoxPortion(2, 2, fireZone.GetReleasedUniEndPos(TouchCoordSys.SCREEN_NORMALIZED));

                Vector2 uniSwipeDragVel = fireZone.GetReleasedUniDragVel();
                Vector2 uniSwipeVec = fireZone.GetReleasedUniDragVec();
            }
            


            // The zoom, reload, aimscreen and pause blocks repeat the fire-zone pattern, each with
            // its own zone.
            if (zoomZone.UniPressed())
            {
                float _uniPressDuration = zoomZone.GetMultiTouchDuration();
                Vector2 _uniPressPos = zoomZone.GetMultiPos();
                Vector2 _uniPressDragDelta = zoomZone.GetMultiDragDelta();
                Vector2 _uniPressDragVel = zoomZone.GetMultiDragDelta(true);
            }

            //you can use touchzone start/end box portions to divide an area up for quick reads of finger swipe direction, etc.
            if (zoomZone.JustUniReleased())
            {                
                Vector2 uniDragStartPos = zoomZone.GetReleasedUniStartPos();
                Vector2 uniDragEndPos = zoomZone.GetReleasedUniEndPos();
                int startBox = TouchZone.GetBoxPortion(2, 2, zoomZone.GetReleasedUniStartPos(TouchCoordSys.SCREEN_NORMALIZED));
                int endBox = TouchZone.GetBoxPortion(2, 2, zoomZone.GetReleasedUniEndPos(TouchCoordSys.SCREEN_NORMALIZED));

                Vector2 uniSwipeDragVel = zoomZone.GetReleasedUniDragVel();
                Vector2 uniSwipeVec = zoomZone.GetReleasedUniDragVec();
            }
            


            if (reloadZone.UniPressed())
            {
                float _uniPressDuration = reloadZone.GetMultiTouchDuration();
                Vector2 _uniPressPos = reloadZone.GetMultiPos();
                Vector2 _uniPressDragDelta = reloadZone.GetMultiDragDelta();
                Vector2 _uniPressDragVel = reloadZone.GetMultiDragDelta(true);
            }

            //you can use touchzone start/end box portions to divide an area up for quick reads of finger swipe direction, etc.
            if (reloadZone.JustUniReleased())
            {                
                Vector2 uniDragStartPos = reloadZone.GetReleasedUniStartPos();
                Vector2 uniDragEndPos = reloadZone.GetReleasedUniEndPos();
                int startBox = TouchZone.GetBoxPortion(2, 2, reloadZone.GetReleasedUniStartPos(TouchCoordSys.SCREEN_NORMALIZED));
                int endBox = TouchZone.GetBoxPortion(2, 2, reloadZone.GetReleasedUniEndPos(TouchCoordSys.SCREEN_NORMALIZED));

                Vector2 uniSwipeDragVel = reloadZone.GetReleasedUniDragVel();
                Vector2 uniSwipeVec = reloadZone.GetReleasedUniDragVec();
            }
            


            if (aimscreenZone.UniPressed())
            {
                float _uniPressDuration = aimscreenZone.GetMultiTouchDuration();
                Vector2 _uniPressPos = aimscreenZone.GetMultiPos();
                Vector2 _uniPressDragDelta = aimscreenZone.GetMultiDragDelta();
                Vector2 _uniPressDragVel = aimscreenZone.GetMultiDragDelta(true);
            }

            //you can use touchzone start/end box portions to divide an area up for quick reads of finger swipe direction, etc.
            if (aimscreenZone.JustUniReleased())
            {                
                Vector2 uniDragStartPos = aimscreenZone.GetReleasedUniStartPos();
                Vector2 uniDragEndPos = aimscreenZone.GetReleasedUniEndPos();
                int startBox = TouchZone.GetBoxPortion(2, 2, aimscreenZone.GetReleasedUniStartPos(TouchCoordSys.SCREEN_NORMALIZED));
                int endBox = TouchZone.GetBoxPortion(2, 2, aimscreenZone.GetReleasedUniEndPos(TouchCoordSys.SCREEN_NORMALIZED));

                Vector2 uniSwipeDragVel = aimscreenZone.GetReleasedUniDragVel();
                Vector2 uniSwipeVec = aimscreenZone.GetReleasedUniDragVec();
            }
            


            if (pauseZone.UniPressed())
            {
                float _uniPressDuration = pauseZone.GetMultiTouchDuration();
                Vector2 _uniPressPos = pauseZone.GetMultiPos();
                Vector2 _uniPressDragDelta = pauseZone.GetMultiDragDelta();
                Vector2 _uniPressDragVel = pauseZone.GetMultiDragDelta(true);
            }

            //you can use touchzone start/end box portions to divide an area up for quick reads of finger swipe direction, etc.
            if (pauseZone.JustUniReleased())
            {                
                Vector2 uniDragStartPos = pauseZone.GetReleasedUniStartPos();
                Vector2 uniDragEndPos = pauseZone.GetReleasedUniEndPos();
                int startBox = TouchZone.GetBoxPortion(2, 2, pauseZone.GetReleasedUniStartPos(TouchCoordSys.SCREEN_NORMALIZED));
                int endBox = TouchZone.GetBoxPortion(2, 2, pauseZone.GetReleasedUniEndPos(TouchCoordSys.SCREEN_NORMALIZED));

                Vector2 uniSwipeDragVel = pauseZone.GetReleasedUniDragVel();
                Vector2 uniSwipeVec = pauseZone.GetReleasedUniDragVec();
            }


            // Only fireZone follows turn_off_gui, and it is rewritten every frame.
            fireZone.disableGui = turn_off_gui;

            // sizeCm is set every frame, so a value assigned to it elsewhere lasts at most until
            // the next Update.
            if (sizeCm2)
                fireZone.sizeCm = new Vector2(2, 2);
            else
                fireZone.sizeCm = new Vector2(1, 1);
                
            // Space turns fireZone off and back on within one frame, so the zone always ends up
            // enabled.
            if (Input.GetKeyDown(KeyCode.Space))
            {
                fireZone.Disable();
                fireZone.Enable();
            }

        }

    }

    /// <summary>
    /// The controller is drawn only while ctrl is set.
    /// </summary>
    public virtual void OnGUI()
    {
        if (ctrl != null)
            ctrl.DrawControllerGUI();
    }

    public void Main(){}



}
