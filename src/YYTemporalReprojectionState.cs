/*
 * Per-camera state of temporal reprojection for a full-screen effect. The effects here pass no
 * state (null), so it holds nothing yet.
 */
public class YYTemporalReprojectionState
{
}
