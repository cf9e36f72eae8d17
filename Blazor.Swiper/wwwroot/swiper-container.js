// Loads swiper's element bundle, which defines <swiper-container> and <swiper-slide>.
import './swiper-element-bundle.min.js';

// Drops unset (null) values at any depth, so that swiper keeps its defaults for them. Only plain
// objects are walked: a DOM element, such as a SwipeHandler's, stays as it is.
function withoutNulls(value) {
    if (value === null || value === undefined || Object.getPrototypeOf(value) !== Object.prototype) {
        return value;
    }
    return Object.fromEntries(Object.entries(value)
        .filter(([, item]) => item !== null && item !== undefined)
        .map(([key, item]) => [key, withoutNulls(item)]));
}

// Without options the element was rendered with init="true" and starts itself from its attributes.
export function initialize(element, options) {
    if (!options) {
        return;
    }
    Object.assign(element, withoutNulls(options));
    element.initialize();
}

// A swiper started from attributes takes the attribute, under swiper's kebab-case name; one
// started from options takes the property.
export function updateParameter(element, param, value, autoInitialize) {
    if (autoInitialize) {
        element.setAttribute(param.replace(/[A-Z]/g, letter => `-${letter.toLowerCase()}`), value);
    } else {
        element[param] = withoutNulls(value);
    }
}
