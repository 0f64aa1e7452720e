// Stand-in for Android's android.view.animation.LinearInterpolator: even speed.
package android.view.animation;

public class LinearInterpolator implements Interpolator {
    @Override
    public float getInterpolation(float input) {
        return input;
    }
}
