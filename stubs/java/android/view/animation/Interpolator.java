// Stand-in for Android's android.view.animation.Interpolator.
package android.view.animation;

public interface Interpolator {
    float getInterpolation(float input);
}
